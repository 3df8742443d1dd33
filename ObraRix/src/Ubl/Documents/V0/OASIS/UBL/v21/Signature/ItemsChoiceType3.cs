namespace ObraRix.Ubl.Documents.V0.OASIS.UBL.v21.Signature {
  using System.Xml.Serialization;
/// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/01903/v1.3.2#", IncludeInSchema=false)]
  public enum ItemsChoiceType3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("##any:")]
    Item,
    
    /// <remarks/>
    ArchiveTimeStamp,
    
    /// <remarks/>
    AttrAuthoritiesCertValues,
    
    /// <remarks/>
    AttributeCertificateRefs,
    
    /// <remarks/>
    AttributeRevocationRefs,
    
    /// <remarks/>
    AttributeRevocationValues,
    
    /// <remarks/>
    CertificateValues,
    
    /// <remarks/>
    CompleteCertificateRefs,
    
    /// <remarks/>
    CompleteRevocationRefs,
    
    /// <remarks/>
    CounterSignature,
    
    /// <remarks/>
    RefsOnlyTimeStamp,
    
    /// <remarks/>
    RevocationValues,
    
    /// <remarks/>
    SigAndRefsTimeStamp,
    
    /// <remarks/>
    SignatureTimeStamp,
}
}
