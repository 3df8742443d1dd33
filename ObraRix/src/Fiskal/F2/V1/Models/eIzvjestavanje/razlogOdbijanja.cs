namespace ObraRix.Fiskal.F2.V1.Models.eIzvjestavanje {
  using System.Xml.Serialization;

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
    
    /// <remarks/>
    Druga,
    
    /// <remarks/>
    Manjak,
    
    /// <remarks/>
    NeRaspolazePdv,
    
    /// <remarks/>
    Ostalo,
    
    /// <remarks/>
    PovratPdv,
    
    /// <remarks/>
    PromjenaCijene,
    
    /// <remarks/>
    Sustav,
  }
}
