namespace FinaCommunicator.FinaB2BReceiveService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1")]
    public enum GetB2BIncomingInvoiceAckMsgB2BIncomingInvoiceDataInterchangeMethod {
        
        /// <remarks/>
        PKI,
        
        /// <remarks/>
        EDI,
        
        /// <remarks/>
        OTHER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BIncomingInvoiceList/v0.1")]
    public enum GetB2BIncomingInvoiceListAckMsgB2BIncomingInvoiceListB2BIncomingInvoiceDataInterchangeMethod {
        
        /// <remarks/>
        PKI,
        
        /// <remarks/>
        EDI,
        
        /// <remarks/>
        OTHER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1")]
    public enum GetB2BOutgoingInvoiceAckMsgB2BOutgoingInvoiceDataInterchangeMethod {
        
        /// <remarks/>
        PKI,
        
        /// <remarks/>
        EDI,
        
        /// <remarks/>
        OTHER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/sync/GetB2BOutgoingInvoiceList/v0.1")]
    public enum GetB2BOutgoingInvoiceListAckMsgB2BOutgoingInvoiceListB2BOutgoingInvoiceDataInterchangeMethod {
        
        /// <remarks/>
        PKI,
        
        /// <remarks/>
        EDI,
        
        /// <remarks/>
        OTHER,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public enum InvoiceStatusTypeCodeReason {
        
        /// <remarks/>
        VAT_REASON,
        
        /// <remarks/>
        NOT_VAT_REASON,
        
        /// <remarks/>
        OTHER_REASON,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public enum InvoiceStatusTypeStatusCode {
        
        /// <remarks/>
        RECEIVED,
        
        /// <remarks/>
        RECEIVING_CONFIRMED,
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        PAYMENT_RECEIVED,
        
        /// <remarks/>
        PAYMENT_FULFILLED,
        
        /// <remarks/>
        PAYMENT_PARTIALLY_FULFILLED,
        
        /// <remarks/>
        SENDING,
        
        /// <remarks/>
        NONE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public enum OutgoingInvoiceStatusTypeStatusCode {
        
        /// <remarks/>
        PAYMENT_RECEIVED,
    }
}
