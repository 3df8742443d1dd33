namespace Validators.F2.V1.Models.F2.eIzvjestavanje { 
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public enum razlogOdbijanja {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        O,
    }
}
