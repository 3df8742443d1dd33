namespace FinaCommunicator.FinaB2GReceiveService {
    
    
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
    public enum DocumentTypeTypeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fina.hr/eracun/b2g/ws/erp/v0.1", ConfigurationName="FinaB2GReceiveService.FinaInvoiceB2GPortType")]
    public interface FinaInvoiceB2GPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/EchoBuyer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoResponse echo(echoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/EchoBuyer", ReplyAction="*")]
        System.Threading.Tasks.Task<echoResponse> echoAsync(echoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/ChangeB2GIncomingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeB2GIncomingInvoiceStatusResponse changeB2GIncomingInvoiceStatus(changeB2GIncomingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/ChangeB2GIncomingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<changeB2GIncomingInvoiceStatusResponse> changeB2GIncomingInvoiceStatusAsync(changeB2GIncomingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/ChangeB2GOutgoingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeB2GOutgoingInvoiceStatusResponse changeB2GOutgoingInvoiceStatus(changeB2GOutgoingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/ChangeB2GOutgoingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<changeB2GOutgoingInvoiceStatusResponse> changeB2GOutgoingInvoiceStatusAsync(changeB2GOutgoingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GIncomingInvoiceListResponse getB2GIncomingInvoiceList(getB2GIncomingInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoiceList", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GIncomingInvoiceListResponse> getB2GIncomingInvoiceListAsync(getB2GIncomingInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GIncomingInvoiceResponse getB2GIncomingInvoice(getB2GIncomingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GIncomingInvoiceResponse> getB2GIncomingInvoiceAsync(getB2GIncomingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GOutgoingInvoiceListResponse getB2GOutgoingInvoiceList(getB2GOutgoingInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceList", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GOutgoingInvoiceListResponse> getB2GOutgoingInvoiceListAsync(getB2GOutgoingInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GOutgoingInvoiceResponse getB2GOutgoingInvoice(getB2GOutgoingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GOutgoingInvoiceResponse> getB2GOutgoingInvoiceAsync(getB2GOutgoingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListResponse getReceiverList(getReceiverListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverList", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListResponse> getReceiverListAsync(getReceiverListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListJT", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListJTResponse getReceiverListJT(getReceiverListJTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListJT", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListJTResponse> getReceiverListJTAsync(getReceiverListJTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListOIB", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListOIBResponse getReceiverListOIB(getReceiverListOIBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListOIB", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListOIBResponse> getReceiverListOIBAsync(getReceiverListOIBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceFiskStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GOutgoingInvoiceFiskStatusResponse getB2GOutgoingInvoiceFiskStatus(getB2GOutgoingInvoiceFiskStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceFiskStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GOutgoingInvoiceFiskStatusResponse> getB2GOutgoingInvoiceFiskStatusAsync(getB2GOutgoingInvoiceFiskStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoiceFiskStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GIncomingInvoiceFiskStatusResponse getB2GIncomingInvoiceFiskStatus(getB2GIncomingInvoiceFiskStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GIncomingInvoiceFiskStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GIncomingInvoiceFiskStatusResponse> getB2GIncomingInvoiceFiskStatusAsync(getB2GIncomingInvoiceFiskStatusRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1")]
    public enum GetB2GIncomingInvoiceAckMsgB2GIncomingInvoiceDataInterchangeMethod {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GIncomingInvoiceList/v0.1")]
    public enum GetB2GIncomingInvoiceListAckMsgB2GIncomingInvoiceListB2GIncomingInvoiceDataInterchangeMethod {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1")]
    public enum GetB2GOutgoingInvoiceAckMsgB2GOutgoingInvoiceDataInterchangeMethod {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        CreditNoteEnvelope,
        
        /// <remarks/>
        InvoiceEnvelope,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/sync/GetB2GOutgoingInvoiceList/v0.1")]
    public enum GetB2GOutgoingInvoiceListAckMsgB2GOutgoingInvoiceListB2GOutgoingInvoiceDataInterchangeMethod {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum OutgoingInvoiceStatusTypeStatusCode {
        
        /// <remarks/>
        PAYMENT_RECEIVED,
    }
}
