/*
 * Builds a request, without sending it, that lists a buyer's incoming invoices between two dates.
 * The header has a fresh GUID, the fixed message type, the buyer ID and an optional business unit.
 * The body wraps a single DateRangeType in a filter and stores that filter in the Item property of
 * the list element.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Received
{
    public class ReceivedInvoiceListGetOperation
    {
        private const string GET_INCOMING_INVOICE_LIST_MESSAGE_TYPE = "9101";

        public GetB2GIncomingInvoiceListMsg GetReceivedInvoiceList(string buyerID, DateTime dateFrom, DateTime dateTo, string? buyerBusinessUnitId)
        {
            var getB2GIncomingInvoiceListMessage = new GetB2GIncomingInvoiceListMsg();
            var headerBuyer = new HeaderBuyerType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_INCOMING_INVOICE_LIST_MESSAGE_TYPE,
                BuyerID = buyerID
            };
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;

            }

            getB2GIncomingInvoiceListMessage.HeaderBuyer = headerBuyer;

            var getData = new GetB2GIncomingInvoiceListMsgData();
            var getB2GIncomingInvoiceList = new GetB2GIncomingInvoiceListMsgDataB2GIncomingInvoiceList();
            var filter = new FilterType();
            var dateRange = new DateRangeType();
            // From and To are copied as given, time of day and Kind included; the method neither
            // reorders nor trims them.
            dateRange.From = dateFrom;
            dateRange.To = dateTo;
            filter.Items = new object[] { dateRange };
            // The filter goes into Item here, while the receiver-list request places its filter in
            // a property named Filter.
            getB2GIncomingInvoiceList.Item = filter;
            getData.B2GIncomingInvoiceList = getB2GIncomingInvoiceList;


            getB2GIncomingInvoiceListMessage.Data = getData;
            return getB2GIncomingInvoiceListMessage;
        }
    }
}
