/*
 * Builds the reporting request that carries a signed UBL document: a supplier header with a new
 * GUID message ID, fixed message type and optional additional supplier ID, plus an envelope with
 * buyer IDs, standard, specification identifier, supplier invoice ID and the signed bytes. The
 * class is internal, so only code in this assembly, such as SendClient, can use it.
 */
using System;
using FinaCommunicator.FinaB2GSendService;

namespace FinaCommunicator.FINA.B2G.B2GSend.Operations;

internal class SendNonEinvoiceOperation
{
    private const string B2G_SEND_INVOICE_REPORTING_MESSAGE_TYPE = "9113";
    public SendB2GOutgoingInvoiceReportingMsg GetSendReportMsg(
        string supplierID,
        string buyerID,
        string supplierInvoiceID,
        byte[] signedInvoiceXML,
        string mUblMessageType,
        string supplierBusinessUnitId,
        string buyerBusinessUnitId)
    {
        SendB2GOutgoingInvoiceReportingMsg mSendB2GOutgoingInvoiceReportingMsg = new SendB2GOutgoingInvoiceReportingMsg();
        var headerSupplierType = new HeaderSupplierType();
        headerSupplierType.MessageID = Guid.NewGuid().ToString();
        headerSupplierType.SupplierID = supplierID;
        headerSupplierType.MessageType = B2G_SEND_INVOICE_REPORTING_MESSAGE_TYPE;

        if (supplierBusinessUnitId != null)
        {
            headerSupplierType.AdditionalSupplierID = supplierBusinessUnitId;
        }

        mSendB2GOutgoingInvoiceReportingMsg.HeaderSupplier = headerSupplierType;

        SendB2GOutgoingInvoiceReportingMsgData msgData = new SendB2GOutgoingInvoiceReportingMsgData();
        SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelope outgoingInvoiceEnvelope = new SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelope();
        outgoingInvoiceEnvelope.BuyerID = buyerID;

        // As with the supplier, only a null buyer business unit ID is left out.
        if (buyerBusinessUnitId != null)
        {
            outgoingInvoiceEnvelope.AdditionalBuyerID = buyerBusinessUnitId;
        }

        outgoingInvoiceEnvelope.XMLStandard = SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard.UBL;
        // Both the standard and the specification identifier are fixed, so every reported document
        // is declared as UBL under the same specification.
        outgoingInvoiceEnvelope.SpecificationIdentifier = SendB2GOutgoingInvoiceReportingMsgDataB2GOutgoingInvoiceEnvelopeSpecificationIdentifier.urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510;
        outgoingInvoiceEnvelope.SupplierInvoiceID = supplierInvoiceID;

        // Case is ignored through ToUpper: "credit_note" selects the credit note element, while
        // any other value, including "INVOICE" or an empty string, falls to the invoice element.
        if (mUblMessageType.ToUpper() == "CREDIT_NOTE")
        {
            outgoingInvoiceEnvelope.ItemElementName = ItemChoiceType1.CreditNoteEnvelope;
        }
        else
        {
            outgoingInvoiceEnvelope.ItemElementName = ItemChoiceType1.InvoiceEnvelope;
        }

        // The serializer writes Item under the element named by ItemElementName, so the choice
        // above and these bytes must describe the same document type.
        outgoingInvoiceEnvelope.Item = signedInvoiceXML;

        msgData.B2GOutgoingInvoiceEnvelope = outgoingInvoiceEnvelope;
        mSendB2GOutgoingInvoiceReportingMsg.Data = msgData;

        return mSendB2GOutgoingInvoiceReportingMsg;
    }
}
