namespace FinaCommunicator.FinaB2BSendService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoice/v0.1")]
    public enum SendB2BOutgoingInvoiceMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/pki/SendB2BOutgoingInvoiceReporting/v0.1")]
    public enum SendB2BOutgoingInvoiceReportingMsgDataB2BOutgoingInvoiceEnvelopeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fina.hr/eracun/b2b/ws/pki/v0.1", ConfigurationName="FinaB2BSendService.eRacunB2BPortType")]
    public interface eRacunB2BPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/Echo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoResponse echo(echoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/Echo", ReplyAction="*")]
        System.Threading.Tasks.Task<echoResponse> echoAsync(echoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/SendB2BOutgoingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendB2BOutgoingInvoiceResponse sendB2BOutgoingInvoice(sendB2BOutgoingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/SendB2BOutgoingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<sendB2BOutgoingInvoiceResponse> sendB2BOutgoingInvoiceAsync(sendB2BOutgoingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/SendB2BOutgoingInvoiceReporting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendB2BOutgoingInvoiceReportingResponse sendB2BOutgoingInvoiceReporting(sendB2BOutgoingInvoiceReportingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/SendB2BOutgoingInvoiceReporting", ReplyAction="*")]
        System.Threading.Tasks.Task<sendB2BOutgoingInvoiceReportingResponse> sendB2BOutgoingInvoiceReportingAsync(sendB2BOutgoingInvoiceReportingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BOutgoingInvoiceStatusResponse getB2BOutgoingInvoiceStatus(getB2BOutgoingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BOutgoingInvoiceStatusResponse> getB2BOutgoingInvoiceStatusAsync(getB2BOutgoingInvoiceStatusRequest request);
    }
}
