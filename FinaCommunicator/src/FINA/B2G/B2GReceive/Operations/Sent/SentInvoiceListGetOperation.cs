/*
 * Builds the supplier-side counterpart of the incoming-invoice list request: a message, returned
 * unsent, that lists the supplier's outgoing invoices between two dates. The supplier header holds
 * a fresh GUID MessageID, the fixed type and an optional business unit. The body holds a one-item
 * date-range filter.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Sent
{
    public class SentInvoiceListGetOperation
    {
        private const string GET_OUTGOING_INVOICE_LIST_MESSAGE_TYPE = "9105";

        public GetB2GOutgoingInvoiceListMsg GetSentInvoiceList(string supplierID, DateTime dateFrom, DateTime dateTo, string? supplierBusinessUnitId)
        {
            var getB2GOutgoingInvoiceListMessage = new GetB2GOutgoingInvoiceListMsg();
            var headerSupplier = new HeaderSupplierType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_OUTGOING_INVOICE_LIST_MESSAGE_TYPE,
                SupplierID = supplierID
            };
            // Only null skips AdditionalSupplierID; an empty string is still set.
            if (supplierBusinessUnitId != null )
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;

            }
            getB2GOutgoingInvoiceListMessage.HeaderSupplier = headerSupplier;

            var getData = new GetB2GOutgoingInvoiceListMsgData();
            var getB2GOutgoingInvoiceList = new GetB2GOutgoingInvoiceListMsgDataB2GOutgoingInvoiceList();
            var filter = new FilterType();
            var dateRange = new DateRangeType();
            // Both bounds go in exactly as passed, time part included, so a dateTo at midnight
            // keeps that midnight value instead of meaning the end of that day.
            dateRange.From = dateFrom;
            dateRange.To = dateTo;
            // Filter.Items is an object array that holds just this one DateRangeType.
            filter.Items = new object[] { dateRange };
            getB2GOutgoingInvoiceList.Item = filter;
            getData.B2GOutgoingInvoiceList = getB2GOutgoingInvoiceList;


            getB2GOutgoingInvoiceListMessage.Data = getData;
            return getB2GOutgoingInvoiceListMessage;
        }
    }
}
