using System;

namespace FinaB2GSendService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum DocumentStatusTypeStatusCode
    {
        RECEIVED,

        PAYMENT_RECEIVED,

        RECEIVING_CONFIRMED,

        APPROVED,

        REJECTED,

        PAYMENT_FULFILLED,

        PAYMENT_PARTIALLY_FULFILLED,
    }
}

namespace FinaB2GReceiveService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum OutgoingInvoiceStatusTypeStatusCode
    {
        PAYMENT_RECEIVED,
    }
}

namespace FinaB2GSendService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum InvoiceStatusTypeStatusCode
    {

        RECEIVED,

        PAYMENT_RECEIVED,

        RECEIVING_CONFIRMED,

        APPROVED,

        REJECTED,

        PAYMENT_FULFILLED,

        PAYMENT_PARTIALLY_FULFILLED,
    }
}

namespace FinaB2GSendService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/invoicewebservicecomponents/v0.1")]
    public enum AckStatusType
    {
        ACCEPTED,

        MSG_NOT_VALID,

        SYSTEM_ERROR,
    }
}

namespace FinaB2GSendService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoiceReporting/v0.1")]
    public enum SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard
    {
        
        UBL,
        
        CII,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoiceReporting/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType1
    {
        
        CreditNoteEnvelope,
        
        InvoiceEnvelope,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoice/v0.1")]
    public enum SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard
    {
        
        UBL,
        
        CII,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fina.hr/eracun/b2g/pki/SendB2GOutgoingInvoice/v0.1", IncludeInSchema=false)]
    public enum ItemChoiceType
    {
        
        CreditNoteEnvelope,
        
        InvoiceEnvelope,
    }
}

namespace FinaB2GSendService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fina.hr/eracun/b2g/ws/pki/v0.1", ConfigurationName="eRacunB2GPortType")]
    public interface eRacunB2GPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/Echo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<echoResponse> echoAsync(echoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendB2GOutgoingInvoiceResponse> sendB2GOutgoingInvoiceAsync(sendB2GOutgoingInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/SendB2GOutgoingInvoiceReporting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendB2GOutgoingInvoiceReportingResponse> sendB2GOutgoingInvoiceReportingAsync(sendB2GOutgoingInvoiceReportingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetB2GOutgoingInvoiceStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getB2GOutgoingInvoiceStatusResponse> getB2GOutgoingInvoiceStatusAsync(getB2GOutgoingInvoiceStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getReceiverListResponse> getReceiverListAsync(getReceiverListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fina.hr/eracun/b2g/GetReceiverListOIB", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getReceiverListOIBResponse> getReceiverListOIBAsync(getReceiverListOIBRequest request);
    }
}
