namespace FinaCommunicator.FinaB2BReceiveService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public enum CustomizationTypeID {
        
        /// <remarks/>
        HRINVOICE,
        
        /// <remarks/>
        UBL_EN16931,
        
        /// <remarks/>
        CII_EN16931,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2b/invoicewebservicecomponents/v0.1")]
    public enum DocumentTypeTypeXMLStandard {
        
        /// <remarks/>
        UBL,
        
        /// <remarks/>
        CII,
    }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fina.hr/eracun/b2b/ws/erp/v0.1", ConfigurationName="FinaB2BReceiveService.FinaInvoiceB2BPortType")]
    public interface FinaInvoiceB2BPortType {
        
        // CODEGEN: Generating message contract since the operation echo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/EchoBuyer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoResponse echo(echoRequest request);
        
        // CODEGEN: Generating message contract since the operation echo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/EchoBuyer", ReplyAction="*")]
        System.Threading.Tasks.Task<echoResponse> echoAsync(echoRequest request);
        
        // CODEGEN: Generating message contract since the operation changeB2BIncomingInvoiceStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/ChangeB2BIncomingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeB2BIncomingInvoiceStatusResponse changeB2BIncomingInvoiceStatus(changeB2BIncomingInvoiceStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation changeB2BIncomingInvoiceStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/ChangeB2BIncomingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<changeB2BIncomingInvoiceStatusResponse> changeB2BIncomingInvoiceStatusAsync(changeB2BIncomingInvoiceStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation changeB2BOutgoingInvoiceStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/ChangeB2BOutgoingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeB2BOutgoingInvoiceStatusResponse changeB2BOutgoingInvoiceStatus(changeB2BOutgoingInvoiceStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation changeB2BOutgoingInvoiceStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/ChangeB2BOutgoingInvoiceStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<changeB2BOutgoingInvoiceStatusResponse> changeB2BOutgoingInvoiceStatusAsync(changeB2BOutgoingInvoiceStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoiceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BIncomingInvoiceListResponse getB2BIncomingInvoiceList(getB2BIncomingInvoiceListRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoiceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoiceList", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BIncomingInvoiceListResponse> getB2BIncomingInvoiceListAsync(getB2BIncomingInvoiceListRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BIncomingInvoiceResponse getB2BIncomingInvoice(getB2BIncomingInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BIncomingInvoiceResponse> getB2BIncomingInvoiceAsync(getB2BIncomingInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoiceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BOutgoingInvoiceListResponse getB2BOutgoingInvoiceList(getB2BOutgoingInvoiceListRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoiceList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceList", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BOutgoingInvoiceListResponse> getB2BOutgoingInvoiceListAsync(getB2BOutgoingInvoiceListRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BOutgoingInvoiceResponse getB2BOutgoingInvoice(getB2BOutgoingInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BOutgoingInvoiceResponse> getB2BOutgoingInvoiceAsync(getB2BOutgoingInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListResponse getReceiverList(getReceiverListRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverList", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListResponse> getReceiverListAsync(getReceiverListRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverListJT is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverListJT", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListJTResponse getReceiverListJT(getReceiverListJTRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverListJT is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverListJT", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListJTResponse> getReceiverListJTAsync(getReceiverListJTRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverListOIB is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverListOIB", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiverListOIBResponse getReceiverListOIB(getReceiverListOIBRequest request);
        
        // CODEGEN: Generating message contract since the operation getReceiverListOIB is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetReceiverListOIB", ReplyAction="*")]
        System.Threading.Tasks.Task<getReceiverListOIBResponse> getReceiverListOIBAsync(getReceiverListOIBRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoiceFiskStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceFiskStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BOutgoingInvoiceFiskStatusResponse getB2BOutgoingInvoiceFiskStatus(getB2BOutgoingInvoiceFiskStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BOutgoingInvoiceFiskStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BOutgoingInvoiceFiskStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BOutgoingInvoiceFiskStatusResponse> getB2BOutgoingInvoiceFiskStatusAsync(getB2BOutgoingInvoiceFiskStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoiceFiskStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoiceFiskStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getB2BIncomingInvoiceFiskStatusResponse getB2BIncomingInvoiceFiskStatus(getB2BIncomingInvoiceFiskStatusRequest request);
        
        // CODEGEN: Generating message contract since the operation getB2BIncomingInvoiceFiskStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2b/GetB2BIncomingInvoiceFiskStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<getB2BIncomingInvoiceFiskStatusResponse> getB2BIncomingInvoiceFiskStatusAsync(getB2BIncomingInvoiceFiskStatusRequest request);
    }
}
