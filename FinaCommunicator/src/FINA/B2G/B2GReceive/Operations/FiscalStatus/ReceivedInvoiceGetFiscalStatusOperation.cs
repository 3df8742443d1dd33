/*
 * Builds a request, without sending it, for the fiscal status of one incoming invoice on behalf of
 * the given buyer. Each call makes a new GUID for MessageID, so repeated calls for the same
 * invoice never share an ID. The body carries nothing but the invoice ID.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.FiscalStatus
{
    public class ReceivedInvoiceGetFiscalStatusOperation
    {
        private const string GET_INCOMING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE = "9109";

        public GetB2GIncomingInvoiceFiskStatusMsg GetReceivedInvoiceFiscalStatusById(string buyerID, string invoiceID, string? buyerBusinessUnitId)
        {
            var getB2GIncomingInvoiceFiskStatusMessage = new GetB2GIncomingInvoiceFiskStatusMsg();
            var headerBuyer = new HeaderBuyerType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_INCOMING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE,
                BuyerID = buyerID
            };
            // A null business unit leaves AdditionalBuyerID at its default; any non-null value,
            // even an empty string, is set.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;

            }

            getB2GIncomingInvoiceFiskStatusMessage.HeaderBuyer = headerBuyer;

            var getData = new GetB2GIncomingInvoiceFiskStatusMsgData();
            var getB2GIncomingInvoiceFiskStatus = new GetB2GIncomingInvoiceFiskStatusMsgDataB2GIncomingInvoiceFiskStatus();
            // The invoice is chosen only by this ID; no other field of the body is filled.
            getB2GIncomingInvoiceFiskStatus.InvoiceID = invoiceID;

            getData.B2GIncomingInvoiceFiskStatus = getB2GIncomingInvoiceFiskStatus;
            getB2GIncomingInvoiceFiskStatusMessage.Data = getData;
            return getB2GIncomingInvoiceFiskStatusMessage;
        }
    }
}
