namespace FinaCommunicator.FinaB2GSendService {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoiceReporting/v0.1")]
    public enum SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fina.hr/eracun/b2g/ws/pki/v0.1", ConfigurationName="FinaB2GSendService.eRacunB2GPortType")]
    public interface eRacunB2GPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/Echo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoResponse echo(echoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/Echo", ReplyAction="*")]
        System.Threading.Tasks.Task<echoResponse> echoAsync(echoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendB2GOutgoingInvoiceResponse sendB2GOutgoingInvoice(sendB2GOutgoingInvoiceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<sendB2GOutgoingInvoiceResponse> sendB2GOutgoingInvoiceAsync(sendB2GOutgoingInvoiceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoiceReporting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendB2GOutgoingInvoiceReportingResponse sendB2GOutgoingInvoiceReporting(sendB2GOutgoingInvoiceReportingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoiceReporting", ReplyAction="*")]
        System.Threading.Tasks.Task<sendB2GOutgoingInvoiceReportingResponse> sendB2GOutgoingInvoiceReportingAsync(sendB2GOutgoingInvoiceReportingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2GOutgoingInvoiceStatusResponse getB2GOutgoingInvoiceStatus(getB2GOutgoingInvoiceStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2GOutgoingInvoiceStatusResponse> getB2GOutgoingInvoiceStatusAsync(getB2GOutgoingInvoiceStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListResponse getReceiverList(getReceiverListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverList", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListResponse> getReceiverListAsync(getReceiverListRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListOIB", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListOIBResponse getReceiverListOIB(getReceiverListOIBRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListOIB", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListOIBResponse> getReceiverListOIBAsync(getReceiverListOIBRequest request);
    }
}
