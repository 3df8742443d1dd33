/*
 * Builds a request to fetch one outgoing invoice by its ID, without sending it. A supplier header
 * (fresh message ID, fixed type, supplier IDs) and a data part holding only the invoice ID are
 * nested into one message, which is returned.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Sent
{
    public class SentInvoiceGetOperation
    {
        /// <summary>
        /// Copied into the header MessageType for every fetch this class builds.
        /// </summary>
        private const string GET_OUTGOING_INVOICE_MESSAGE_TYPE = "9107";

        public FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg GetSentInvoiceById(string supplierID, string invoiceID, string supplierBusinessUnitId)
        {
            //Creating and fill GetB2BOutgoingInvoiceMsg
            FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg getSentInvoiceMsg = new FinaB2BReceiveService.GetB2BOutgoingInvoiceMsg();

            //Creating and filling HeaderSupplier
            FinaB2BReceiveService.HeaderSupplierType headerSupplier = new FinaB2BReceiveService.HeaderSupplierType();
            // A new GUID per call keeps message IDs different when the same invoice is fetched
            // more than once.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.MessageType = GET_OUTGOING_INVOICE_MESSAGE_TYPE;
            headerSupplier.SupplierID = supplierID;
            // A null unit leaves AdditionalSupplierID at its default. A non-null value, even an
            // empty one, is copied.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            getSentInvoiceMsg.HeaderSupplier = headerSupplier;

            //Creating and filling SentInvoice
            FinaB2BReceiveService.GetB2BOutgoingInvoiceMsgData sentInvoiceMsgData = new FinaB2BReceiveService.GetB2BOutgoingInvoiceMsgData();
            // The data part carries only the invoice ID, copied unchecked.
            FinaB2BReceiveService.GetB2BOutgoingInvoiceMsgDataB2BOutgoingInvoice sentInvoice = new FinaB2BReceiveService.GetB2BOutgoingInvoiceMsgDataB2BOutgoingInvoice();
            sentInvoice.InvoiceID = invoiceID;
            sentInvoiceMsgData.B2BOutgoingInvoice = sentInvoice;
            getSentInvoiceMsg.Data = sentInvoiceMsgData;

            return getSentInvoiceMsg;
        }
    }
}
