/*
 * Builds, without sending, a request for the fiscal status of one incoming invoice. The request
 * has a buyer header with a fresh message ID, a fixed message type and the buyer IDs, and a data
 * part that names the invoice by its ID. The caller gets the assembled message object back.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.FiscalStatus
{
    public class ReceivedInvoiceGetFiscalStatusOperation
    {
        /// <summary>
        /// Goes into the header MessageType and is the same on every call.
        /// </summary>
        private const string GET_INCOMING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE = "9109";

        public FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg GetReceivedInvoiceFiscalStatusById(string buyerID, string invoiceID, string buyerBusinessUnitId)
        {
            //Creating and fill GetB2BIncomingInvoiceFiskStatusMsg
            FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg getReceivedInvoiceFiskStatusMsg = new FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsg();

            //Creating and filling HeaderBuyer
            FinaB2BReceiveService.HeaderBuyerType headerBuyer = new FinaB2BReceiveService.HeaderBuyerType();
            // A new GUID per call, so repeated status queries for the same invoice still carry
            // different message IDs.
            headerBuyer.MessageID = System.Guid.NewGuid().ToString();
            headerBuyer.MessageType = GET_INCOMING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE;
            headerBuyer.BuyerID = buyerID;
            // AdditionalBuyerID is set only for a non-null unit. With null the field keeps its
            // default, and an empty string is passed through as is.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;
            }
            getReceivedInvoiceFiskStatusMsg.HeaderBuyer = headerBuyer;

            //Creating and filling ReceivedInvoiceFiskStatus
            FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsgData receivedInvoiceFiskStatusMsgData = new FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsgData();
            // The invoice ID is copied without any check, so a null or empty ID reaches the
            // message unchanged.
            FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsgDataB2BIncomingInvoiceFiskStatus receivedInvoiceFiskStatus = new FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusMsgDataB2BIncomingInvoiceFiskStatus();
            receivedInvoiceFiskStatus.InvoiceID = invoiceID;
            receivedInvoiceFiskStatusMsgData.B2BIncomingInvoiceFiskStatus = receivedInvoiceFiskStatus;
            getReceivedInvoiceFiskStatusMsg.Data = receivedInvoiceFiskStatusMsgData;

            return getReceivedInvoiceFiskStatusMsg;
        }
    }
}
