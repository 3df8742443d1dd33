/*
 * Builds a buyer request, without sending it, that sets a new status on one incoming invoice,
 * optionally with a reason code and note. The header is built as in the other buyer requests: a
 * fresh GUID MessageID, the fixed message type, the buyer ID and an optional business unit. The
 * body then pairs the invoice ID with an InvoiceStatusType that carries the chosen status.
 */
using System;
using FinaCommunicator.FinaB2GReceiveService;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Received
{
    public class ChangeReceivedDocumentStatusOperation
    {
        private const string CHANGE_INVOICE_STATUS_MESSAGE_TYPE = "107";

        public ChangeB2GIncomingInvoiceStatusMsg ChangeReceivedInvoiceStatusById(string buyerID, string invoiceID,
            InvoiceStatusTypeStatusCode status,
            InvoiceStatusTypeCodeReason? reasonCode, string? reasonNote, string? buyerBusinessUnitId)
        {
            var changeB2GIncomingInvoiceStatusMessage = new ChangeB2GIncomingInvoiceStatusMsg();
            var headerBuyer = new HeaderBuyerType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = CHANGE_INVOICE_STATUS_MESSAGE_TYPE,
                BuyerID = buyerID
            };
            // A null business unit is left out of the header; an empty string is still set.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;

            }

            changeB2GIncomingInvoiceStatusMessage.HeaderBuyer = headerBuyer;
            var changeData = new ChangeB2GIncomingInvoiceStatusMsgData();

            var changeB2GIncomingInvoiceStatus = new ChangeB2GIncomingInvoiceStatusMsgDataB2GIncomingInvoiceStatus();
            var receivedInvoiceStatus = new InvoiceStatusType();
            receivedInvoiceStatus.StatusCode = status;
            // CodeReason is a non-nullable enum, so CodeReasonSpecified must be set for XML
            // serialization to emit it. Without a reasonCode the note is also skipped, so a
            // reasonNote passed on its own is dropped.
            if (reasonCode.HasValue)
            {
                receivedInvoiceStatus.CodeReasonSpecified = true;
                receivedInvoiceStatus.CodeReason = reasonCode.Value;
                receivedInvoiceStatus.Note = reasonNote;
            }

            changeB2GIncomingInvoiceStatus.InvoiceID = invoiceID;
            changeB2GIncomingInvoiceStatus.InvoiceStatus = receivedInvoiceStatus;

            changeData.B2GIncomingInvoiceStatus = changeB2GIncomingInvoiceStatus;
            changeB2GIncomingInvoiceStatusMessage.Data = changeData;
            return changeB2GIncomingInvoiceStatusMessage;
        }
    }
}
