namespace Validators.F2.V1.Models.F2.eIzvjestavanje { 
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eIzvjestavanje")]
    public enum greska {
        
        /// <remarks/>
        S001,
        
        /// <remarks/>
        S002,
        
        /// <remarks/>
        S003,
        
        /// <remarks/>
        S004,
        
        /// <remarks/>
        S005,
        
        /// <remarks/>
        S006,
        
        /// <remarks/>
        S007,
        
        /// <remarks/>
        S008,
        
        /// <remarks/>
        S009,
        
        /// <remarks/>
        S010,
        
        /// <remarks/>
        S011,
        
        /// <remarks/>
        S012,
    }
}
