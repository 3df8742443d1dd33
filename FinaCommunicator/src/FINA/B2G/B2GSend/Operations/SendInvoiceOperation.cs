/*
 * Builds the send request from a signed invoice. The header gets a fresh GUID message ID, the
 * supplier ID and the fixed message type. The envelope gets the buyer, the UBL standard, a fixed
 * specification identifier, the supplier invoice ID and the signed bytes. The type string picks
 * the element that carries those bytes.
 */
using System;
using FinaCommunicator.FinaB2GSendService;

namespace FinaCommunicator.FINA.B2G.B2GSend.Operations;

/// <summary>
/// Builds the message that delivers a signed invoice or credit note, message type 9001. The B2G
/// header carries no ERPID.
/// </summary>
public class SendInvoiceOperation
{
    private const string B2G_SEND_INVOICE_MESSAGE_TYPE = "9001";

    public SendB2GOutgoingInvoiceMsg GetSendInvoiceMsg(
        string supplierID,
        string buyerID,
        string supplierInvoiceID,
        byte[] signedInvoiceXML,
        string mUblMessageType,
        string supplierBusinessUnitId,
        string buyerBusinessUnitId)
    {
        SendB2GOutgoingInvoiceMsg mSendB2GOutgoingInvoiceMsg = new SendB2GOutgoingInvoiceMsg();
        var headerSupplierType = new HeaderSupplierType();
        // A new GUID on every call, so sending the same invoice twice gives two different message
        // IDs.
        headerSupplierType.MessageID = Guid.NewGuid().ToString();
        headerSupplierType.SupplierID = supplierID;
        headerSupplierType.MessageType = B2G_SEND_INVOICE_MESSAGE_TYPE;

        // Only null leaves the business unit out; an empty string would be sent as it is, which is
        // why SendClient turns empty input into null.
        if (supplierBusinessUnitId != null)
        {
            headerSupplierType.AdditionalSupplierID = supplierBusinessUnitId;
        }

        mSendB2GOutgoingInvoiceMsg.HeaderSupplier = headerSupplierType;

        SendB2GOutgoingInvoiceMsgData msgData = new SendB2GOutgoingInvoiceMsgData();
        SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelope outgoingInvoiceEnvelope = new SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelope();
        outgoingInvoiceEnvelope.BuyerID = buyerID;

        if (buyerBusinessUnitId != null)
        {
            outgoingInvoiceEnvelope.AdditionalBuyerID = buyerBusinessUnitId;
        }

        outgoingInvoiceEnvelope.XMLStandard = SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelopeXMLStandard.UBL;
        // Fixed value, not read from the signed XML, so every document sent here declares the same
        // specification.
        outgoingInvoiceEnvelope.SpecificationIdentifier = SendB2GOutgoingInvoiceMsgDataB2GOutgoingInvoiceEnvelopeSpecificationIdentifier.urnceneuen169312017complianturnmfingovhrcius202510conformanturnmfingovhrext202510;
        outgoingInvoiceEnvelope.SupplierInvoiceID = supplierInvoiceID;

        // Only CREDIT_NOTE, in any case, selects the credit note envelope; a null type throws.
        if (mUblMessageType.ToUpper() == "CREDIT_NOTE")
        {
            outgoingInvoiceEnvelope.ItemElementName = ItemChoiceType.CreditNoteEnvelope;
        }
        else
        {
            outgoingInvoiceEnvelope.ItemElementName = ItemChoiceType.InvoiceEnvelope;
        }

        // Item is serialized under the element that ItemElementName names, so the two must be set
        // together; e.g. "credit_note" wraps these bytes in CreditNoteEnvelope.
        outgoingInvoiceEnvelope.Item = signedInvoiceXML;

        msgData.B2GOutgoingInvoiceEnvelope = outgoingInvoiceEnvelope;
        mSendB2GOutgoingInvoiceMsg.Data = msgData;

        return mSendB2GOutgoingInvoiceMsg;
    }
}
