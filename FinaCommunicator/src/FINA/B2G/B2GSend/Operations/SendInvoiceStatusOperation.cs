/*
 * Builds the status query for one outgoing invoice: a supplier header with a new GUID message ID,
 * the fixed message type and an optional additional supplier ID, plus a data block naming the
 * invoice by supplier invoice ID and year.
 */
using System;
using FinaCommunicator.FinaB2GSendService;

namespace FinaCommunicator.FINA.B2G.B2GSend.Operations;

public class SendInvoiceStatusOperation
{
    private const string B2G_SEND_INVOICE_STATUS_MESSAGE_TYPE = "9011";

    public GetB2GOutgoingInvoiceStatusMsg GetSendInvoiceStatusMsg(
        string supplierID,
        string supplierInvoiceID,
        string invoiceYear,
        bool isGetCurrencyInResponse,
        string supplierBusinessUnitId)
    {
        GetB2GOutgoingInvoiceStatusMsg mGetB2GOutgoingInvoiceStatusMsg = new GetB2GOutgoingInvoiceStatusMsg();
        var headerSupplierType = new HeaderSupplierType();
        headerSupplierType.MessageID = Guid.NewGuid().ToString();
        headerSupplierType.SupplierID = supplierID;
        headerSupplierType.MessageType = B2G_SEND_INVOICE_STATUS_MESSAGE_TYPE;

        // Only null skips the additional supplier ID; SendClient already turns empty input into
        // null.
        if (supplierBusinessUnitId != null)
        {
            headerSupplierType.AdditionalSupplierID = supplierBusinessUnitId;
        }

        mGetB2GOutgoingInvoiceStatusMsg.HeaderSupplier = headerSupplierType;

        GetB2GOutgoingInvoiceStatusMsgData msgData = new GetB2GOutgoingInvoiceStatusMsgData();
        GetB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus b2GOutgoingInvoiceStatus = new GetB2GOutgoingInvoiceStatusMsgDataB2GOutgoingInvoiceStatus();
        b2GOutgoingInvoiceStatus.SupplierInvoiceID = supplierInvoiceID;
        b2GOutgoingInvoiceStatus.InvoiceYear = invoiceYear;
        // The boolean request flag goes into DocumentCurrencyCode; SendClient sets it from a
        // parsed string, so it is false unless the text parses as true.
        b2GOutgoingInvoiceStatus.DocumentCurrencyCode = isGetCurrencyInResponse;

        msgData.B2GOutgoingInvoiceStatus = b2GOutgoingInvoiceStatus;
        mGetB2GOutgoingInvoiceStatusMsg.Data = msgData;

        return mGetB2GOutgoingInvoiceStatusMsg;
    }
}
