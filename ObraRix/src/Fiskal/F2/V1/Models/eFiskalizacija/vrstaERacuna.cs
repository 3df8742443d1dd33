namespace ObraRix.Fiskal.F2.V1.Models.eFiskalizacija {
  using System.Xml.Serialization;

  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.porezna-uprava.gov.hr/fin/2024/types/eFiskalizacija")]
  public enum vrstaERacuna {
    
    /// <remarks/>
    I,
    
    /// <remarks/>
    U,
    
    /// <remarks/>
    IR,
  }
}
