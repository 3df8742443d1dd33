/*
 * Builds the supplier-side fiscal-status request for one outgoing invoice. The message has a
 * supplier header and a single invoice ID, and it is returned unsent for the caller to submit. The
 * header gets a fresh GUID MessageID, the fixed type and the optional business unit.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.FiscalStatus
{
    public class SentInvoiceGetFiscalStatusOperation
    {
        /// <summary>
        /// Fixed code placed in MessageType; the incoming fiscal-status request uses a different
        /// code.
        /// </summary>
        private const string GET_OUTGOING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE = "9111";

        public GetB2GOutgoingInvoiceFiskStatusMsg GetSentInvoiceFiscalStatusById(string supplierID, string invoiceID, string? supplierBusinessUnitId)
        {
            var getB2GOutgoingInvoiceFiskStatusMessage = new GetB2GOutgoingInvoiceFiskStatusMsg();
            var headerSupplier = new HeaderSupplierType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_OUTGOING_INVOICE_MESSAGE_FISCAL_STATUS_TYPE,
                SupplierID = supplierID
            };
            // Only a null supplierBusinessUnitId skips AdditionalSupplierID; an empty string would
            // still be written to the header.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;

            }

            getB2GOutgoingInvoiceFiskStatusMessage.HeaderSupplier = headerSupplier;

            var getData = new GetB2GOutgoingInvoiceFiskStatusMsgData();
            var getB2GOutgoingInvoiceFiskStatus = new GetB2GOutgoingInvoiceFiskStatusMsgDataB2GOutgoingInvoiceFiskStatus();
            // The invoice ID is the whole body; no dates or filter go with it.
            getB2GOutgoingInvoiceFiskStatus.InvoiceID = invoiceID;

            getData.B2GOutgoingInvoiceFiskStatus = getB2GOutgoingInvoiceFiskStatus;
            getB2GOutgoingInvoiceFiskStatusMessage.Data = getData;
            return getB2GOutgoingInvoiceFiskStatusMessage;
        }
    }
}
