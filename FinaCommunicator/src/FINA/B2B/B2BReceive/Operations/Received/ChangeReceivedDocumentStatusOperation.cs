/*
 * Builds, without sending, the message that changes the status of a received invoice. It holds a
 * buyer header with a fresh message ID and type "107", and a data body with the invoice ID and the
 * new status. The business unit and the reason parts are added only when they are supplied.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Received
{
    public class ChangeReceivedDocumentStatusOperation
    {
        private const string CHANGE_INVOICE_STATUS_MESSAGE_TYPE = "107";

        public FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg ChangeReceivedInvoiceStatusById(
            string buyerID,
            string invoiceID,
            FinaB2BReceiveService.InvoiceStatusTypeStatusCode status,
            FinaB2BReceiveService.InvoiceStatusTypeCodeReason? reasonCode,
            string reasonNote,
            string buyerBusinessUnitId)
        {

            //Creating and fill ChangeB2BIncomingInvoiceStatusMsg
            FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg changeIncomingInvoiceStatus = new FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsg();

            //Creating and filling HeaderBuyer
            FinaB2BReceiveService.HeaderBuyerType headerBuyer = new FinaB2BReceiveService.HeaderBuyerType();
            // A new GUID is made on each call, so two messages built for the same invoice still
            // carry different IDs.
            headerBuyer.MessageID = System.Guid.NewGuid().ToString();
            headerBuyer.MessageType = CHANGE_INVOICE_STATUS_MESSAGE_TYPE;
            headerBuyer.BuyerID = buyerID;
            // Only null leaves AdditionalBuyerID unset. An empty string is still copied into the
            // header.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;
            }
            changeIncomingInvoiceStatus.HeaderBuyer = headerBuyer;

            //Creating and filling ChangeB2BIncomingInvoiceStatusMsgData
            FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsgData changeB2BIncomingInvoiceStatusMsgData = new FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsgData();
            FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsgDataB2BIncomingInvoiceStatus changeB2BIncomingInvoiceStatus = new FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusMsgDataB2BIncomingInvoiceStatus();
            FinaB2BReceiveService.InvoiceStatusType receivedInvoiceStatus = new FinaB2BReceiveService.InvoiceStatusType();
            // The status code is always set; only the reason and its note are optional.
            receivedInvoiceStatus.StatusCode = status;
            if(reasonCode.HasValue)
            {
                // The Specified flag must be set together with the value, or the serializer leaves
                // CodeReason out of the XML.
                receivedInvoiceStatus.CodeReasonSpecified = true;
                receivedInvoiceStatus.CodeReason = reasonCode.Value;
                // The note is attached only inside this branch, so with no reason code any given
                // note is dropped.
                receivedInvoiceStatus.Note = reasonNote;
            }
           
            changeB2BIncomingInvoiceStatus.InvoiceID = invoiceID;
            changeB2BIncomingInvoiceStatus.InvoiceStatus = receivedInvoiceStatus;
            changeB2BIncomingInvoiceStatusMsgData.B2BIncomingInvoiceStatus = changeB2BIncomingInvoiceStatus;
            changeIncomingInvoiceStatus.Data = changeB2BIncomingInvoiceStatusMsgData;

            return changeIncomingInvoiceStatus;
        }
    }
}
