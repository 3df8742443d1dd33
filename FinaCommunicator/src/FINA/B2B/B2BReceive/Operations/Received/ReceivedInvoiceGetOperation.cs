/*
 * Builds a request to fetch one incoming invoice by its ID, without sending it. A buyer header
 * (fresh message ID, fixed type, buyer IDs) and a data part holding the invoice ID are nested into
 * one message, which is returned.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Received
{
    public class ReceivedInvoiceGetOperation
    {
        /// <summary>
        /// Written into the header MessageType. It is identical for every fetch built by this
        /// class.
        /// </summary>
        private const string GET_INCOMING_INVOICE_MESSAGE_TYPE = "9103";

        public FinaB2BReceiveService.GetB2BIncomingInvoiceMsg GetReceivedInvoiceById(string buyerID, string invoiceID, string buyerBusinessUnitId)
        {
            //Creating and fill GetB2BIncomingInvoiceMsg
            FinaB2BReceiveService.GetB2BIncomingInvoiceMsg getInvoiceMsg = new FinaB2BReceiveService.GetB2BIncomingInvoiceMsg();

            //Creating and filling HeaderBuyer
            FinaB2BReceiveService.HeaderBuyerType headerBuyer = new FinaB2BReceiveService.HeaderBuyerType();
            // Each call creates a new GUID, so fetching the same invoice twice still yields two
            // different message IDs.
            headerBuyer.MessageID = System.Guid.NewGuid().ToString();
            headerBuyer.MessageType = GET_INCOMING_INVOICE_MESSAGE_TYPE;
            headerBuyer.BuyerID = buyerID;
            // With a null unit, AdditionalBuyerID stays at its default. Any non-null value, even
            // an empty one, is copied.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;
            }
            getInvoiceMsg.HeaderBuyer = headerBuyer;

            //Creating and filling receivedInvoice
            FinaB2BReceiveService.GetB2BIncomingInvoiceMsgData receivedInvoiceMsgData = new FinaB2BReceiveService.GetB2BIncomingInvoiceMsgData();
            // Only the invoice ID goes into the data part, copied without checks.
            FinaB2BReceiveService.GetB2BIncomingInvoiceMsgDataB2BIncomingInvoice receivedInvoice = new FinaB2BReceiveService.GetB2BIncomingInvoiceMsgDataB2BIncomingInvoice();
            receivedInvoice.InvoiceID = invoiceID;
            receivedInvoiceMsgData.B2BIncomingInvoice = receivedInvoice;
            getInvoiceMsg.Data = receivedInvoiceMsgData;

            return getInvoiceMsg;
        }
    }
}
