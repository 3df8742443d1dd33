namespace FinaCommunicator.FinaB2GSendService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum AckStatusType {
        
        /// <remarks/>
        ACCEPTED,
        
        /// <remarks/>
        MSG_NOT_VALID,
        
        /// <remarks/>
        SYSTEM_ERROR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum DocumentStatusTypeStatusCode {
        
        /// <remarks/>
        RECEIVED,
        
        /// <remarks/>
        PAYMENT_RECEIVED,
        
        /// <remarks/>
        RECEIVING_CONFIRMED,
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        PAYMENT_FULFILLED,
        
        /// <remarks/>
        PAYMENT_PARTIALLY_FULFILLED,
        
        /// <remarks/>
        SENDING,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum InvoiceStatusTypeStatusCode {
        
        /// <remarks/>
        RECEIVED,
        
        /// <remarks/>
        PAYMENT_RECEIVED,
        
        /// <remarks/>
        RECEIVING_CONFIRMED,
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        PAYMENT_FULFILLED,
        
        /// <remarks/>
        PAYMENT_PARTIALLY_FULFILLED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoiceReporting/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoice/v0.1")]
    public enum SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }
}
