/*
 * Builds a request for the list of outgoing invoices in a date range, without sending it. It
 * combines a supplier header (fresh message ID, fixed type, supplier IDs), a filter holding one
 * date range, and a flag for the document currency code. The filled message object is returned.
 */
using System;
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Sent
{
    public class SentInvoiceListGetOperation
    {
        /// <summary>
        /// Placed in the header MessageType, the same on every call.
        /// </summary>
        private const string GET_OUTGOING_INVOICE_LIST_MESSAGE_TYPE = "9105";

        public FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg GetSentInvoiceList(string supplierID, DateTime dateFrom, DateTime dateTo, string supplierBusinessUnitId, Boolean documentCurrencyCode)
        {
            //Creating and fill GetB2BOutgoingInvoiceListMsg
            FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg getSentInvoiceListMsg = new FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsg();

            //Creating and filling HeaderSupplier
            FinaB2BReceiveService.HeaderSupplierType headerSupplier = new FinaB2BReceiveService.HeaderSupplierType();
            // Each list request gets its own GUID as message ID.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.MessageType = GET_OUTGOING_INVOICE_LIST_MESSAGE_TYPE;
            headerSupplier.SupplierID = supplierID;
            // AdditionalSupplierID is set only for a non-null unit. With null it keeps its
            // default.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            getSentInvoiceListMsg.HeaderSupplier = headerSupplier;

            //Creating and filling SentInvoiceListMsgData
            FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsgData sentInvoiceListMsgData = new FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsgData();
            FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsgDataB2BOutgoingInvoiceList sentInvoiceList = new FinaB2BReceiveService.GetB2BOutgoingInvoiceListMsgDataB2BOutgoingInvoiceList();
            FinaB2BReceiveService.FilterType filter = new FinaB2BReceiveService.FilterType();

            FinaB2BReceiveService.DateRangeType dateRange = new FinaB2BReceiveService.DateRangeType();

            // The dates are copied as given. Their order is not checked here, so an inverted range
            // reaches the message unchanged.
            dateRange.From = dateFrom;
            dateRange.To = dateTo;

            // Items holds exactly one element, the date range, so the dates are the only filter
            // criterion.
            filter.Items = new object[] { dateRange };
            // Item receives the filter object itself, and the flag below is stored unchanged in
            // DocumentCurrencyCode.
            sentInvoiceList.Item = filter;
            sentInvoiceList.DocumentCurrencyCode = documentCurrencyCode;
            sentInvoiceListMsgData.B2BOutgoingInvoiceList = sentInvoiceList;
            getSentInvoiceListMsg.Data = sentInvoiceListMsgData;

            return getSentInvoiceListMsg;
        }
    }
}
