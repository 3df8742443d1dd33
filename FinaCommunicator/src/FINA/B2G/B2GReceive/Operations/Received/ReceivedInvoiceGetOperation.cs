/*
 * Builds a request, without sending it, to fetch one incoming invoice by its ID for the given
 * buyer. The header gets a fresh GUID MessageID, the fixed message type and the buyer ID. The body
 * carries only the invoice ID.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Received
{
    public class ReceivedInvoiceGetOperation
    {
        /// <summary>
        /// Fixed code for MessageType; it differs from the code used by the list request.
        /// </summary>
        private const string GET_INCOMING_INVOICE_MESSAGE_TYPE = "9103";

        public GetB2GIncomingInvoiceMsg GetReceivedInvoiceById(string buyerID, string invoiceID, string? buyerBusinessUnitId)
        {
            var getB2GIncomingInvoiceMessage = new GetB2GIncomingInvoiceMsg();
            var headerBuyer = new HeaderBuyerType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_INCOMING_INVOICE_MESSAGE_TYPE,
                BuyerID = buyerID
            };
            // A null business unit leaves AdditionalBuyerID unset, while an empty string is still
            // written.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;

            }

            getB2GIncomingInvoiceMessage.HeaderBuyer = headerBuyer;

            var getData = new GetB2GIncomingInvoiceMsgData();
            var getB2GIncomingInvoice = new GetB2GIncomingInvoiceMsgDataB2GIncomingInvoice();
            getB2GIncomingInvoice.InvoiceID = invoiceID;
            getData.B2GIncomingInvoice = getB2GIncomingInvoice;
    
            getB2GIncomingInvoiceMessage.Data = getData;
            return getB2GIncomingInvoiceMessage;
        }
    }
}
