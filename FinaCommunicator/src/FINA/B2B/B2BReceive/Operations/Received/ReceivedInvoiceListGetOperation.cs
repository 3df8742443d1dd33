/*
 * Builds a request for the list of incoming invoices in a date range, but does not send it. It
 * combines a buyer header (fresh message ID, fixed type, buyer IDs), a filter holding one date
 * range, and a flag for the document currency code. The filled message is returned.
 */
using System;
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Received
{
    public class ReceivedInvoiceListGetOperation
    {
        /// <summary>
        /// Copied into the header MessageType, the same on every call.
        /// </summary>
        private const string GET_INCOMING_INVOICE_LIST_MESSAGE_TYPE = "9101";

        public FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg GetReceivedInvoiceList(string buyerID, DateTime dateFrom, DateTime dateTo, string buyerBusinessUnitId, Boolean documentCurrencyCode)
        {
            //Creating and fill GetB2BIncomingInvoiceListMsg
            FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg getReceivedInvoiceListMsg = new FinaB2BReceiveService.GetB2BIncomingInvoiceListMsg();

            //Creating and filling HeaderBuyer
            FinaB2BReceiveService.HeaderBuyerType headerBuyer = new FinaB2BReceiveService.HeaderBuyerType();
            // A new GUID per call gives each list request its own message ID.
            headerBuyer.MessageID = System.Guid.NewGuid().ToString();
            headerBuyer.MessageType = GET_INCOMING_INVOICE_LIST_MESSAGE_TYPE;
            headerBuyer.BuyerID = buyerID;
            // AdditionalBuyerID is only set when the unit is not null. Otherwise it keeps its
            // default.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;
            }
            getReceivedInvoiceListMsg.HeaderBuyer = headerBuyer;

            //Creating and filling ReceivedInvoiceListMsgData
            FinaB2BReceiveService.GetB2BIncomingInvoiceListMsgData receivedInvoiceListMsgData = new FinaB2BReceiveService.GetB2BIncomingInvoiceListMsgData();
            FinaB2BReceiveService.GetB2BIncomingInvoiceListMsgDataB2BIncomingInvoiceList receivedInvoiceList = new FinaB2BReceiveService.GetB2BIncomingInvoiceListMsgDataB2BIncomingInvoiceList();
            FinaB2BReceiveService.FilterType filter = new FinaB2BReceiveService.FilterType();

            FinaB2BReceiveService.DateRangeType dateRange = new FinaB2BReceiveService.DateRangeType();

            // Both dates are copied as given. Nothing here checks that dateFrom comes before
            // dateTo, so the range reaches the message exactly as the caller passed it.
            dateRange.From = dateFrom;
            dateRange.To = dateTo;

            // The filter's Items array holds exactly one element, the date range, so the list is
            // narrowed only by these two dates.
            filter.Items = new object[] { dateRange };
            // Item receives the whole filter object, not the date range directly.
            receivedInvoiceList.Item = filter;
            // The Boolean argument is stored unchanged in DocumentCurrencyCode.
            receivedInvoiceList.DocumentCurrencyCode = documentCurrencyCode;
            receivedInvoiceListMsgData.B2BIncomingInvoiceList = receivedInvoiceList;
            getReceivedInvoiceListMsg.Data = receivedInvoiceListMsgData;

            return getReceivedInvoiceListMsg;
        }
    }
}
