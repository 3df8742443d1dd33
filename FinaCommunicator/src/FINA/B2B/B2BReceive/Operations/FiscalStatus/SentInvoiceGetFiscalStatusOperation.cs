/*
 * Assembles a request for the fiscal status of one outgoing invoice. It has a supplier header
 * (fresh message ID, fixed message type, supplier IDs) and a data part that holds only the invoice
 * ID. It does not send the request; the completed message is returned.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.FiscalStatus
{
    public class SentInvoiceGetFiscalStatusOperation
    {
        /// <summary>
        /// Placed in the header MessageType, and the same value is used for every request built
        /// here.
        /// </summary>
        private const string GET_OUTGOING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE = "9111";

        public FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg GetSentInvoiceFiscalStatusById(string supplierID, string invoiceID, string supplierBusinessUnitId)
        {
            //Creating and fill GetB2BOutgoingInvoiceFiskStatusMsg
            FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg getSentInvoiceFiskStatusMsg = new FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsg();

            //Creating and filling HeaderSupplier
            FinaB2BReceiveService.HeaderSupplierType headerSupplier = new FinaB2BReceiveService.HeaderSupplierType();
            // A fresh GUID string per call keeps message IDs different across repeated queries.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.MessageType = GET_OUTGOING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE;
            headerSupplier.SupplierID = supplierID;
            // AdditionalSupplierID is filled only when a unit is passed. A null leaves it at its
            // default, so the header then carries just SupplierID.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            getSentInvoiceFiskStatusMsg.HeaderSupplier = headerSupplier;

            //Creating and filling SentInvoiceFiskStatus
            FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsgData sentInvoiceFiskStatusMsgData = new FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsgData();
            // The nested status element carries nothing but the invoice ID, which is copied as
            // given, including null or empty values.
            FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsgDataB2BOutgoingInvoiceFiskStatus sentInvoiceFiskStatus = new FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusMsgDataB2BOutgoingInvoiceFiskStatus();
            sentInvoiceFiskStatus.InvoiceID = invoiceID;
            sentInvoiceFiskStatusMsgData.B2BOutgoingInvoiceFiskStatus = sentInvoiceFiskStatus;
            getSentInvoiceFiskStatusMsg.Data = sentInvoiceFiskStatusMsgData;

            return getSentInvoiceFiskStatusMsg;
        }
    }
}
