/*
 * Builds a receiver-list request, without sending it, that looks up one receiver by a text search
 * on "OIB" on behalf of the given supplier. The header gets a fresh GUID as MessageID and the
 * fixed message type. The body nests a one-item filter inside the receiver-list element.
 */
using FinaCommunicator.FinaB2GReceiveService;
using System;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations.Additional
{
    public class CheckReceiverStatusByOibOperation
    {
        /// <summary>
        /// Fixed code that goes into MessageType in the header this class builds.
        /// </summary>
        private const string GET_RECEIVER_LIST_MESSAGE_TYPE = "50041";

        public GetReceiverListMsg GetReceiverStatus(string supplierID, string buyerOib, string? supplierBusinessUnitId)
        {
            var getReceiverListMessage = new GetReceiverListMsg();
            var headerSupplier = new HeaderSupplierType
            {
                MessageID = Guid.NewGuid().ToString(),
                MessageType = GET_RECEIVER_LIST_MESSAGE_TYPE,
                SupplierID = supplierID
            };
            // Only a null value leaves AdditionalSupplierID unset; an empty string is still copied
            // in.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;

            }

            getReceiverListMessage.HeaderSupplier = headerSupplier;

            var getData = new GetReceiverListMsgData();
            var getReceiverList = new GetReceiverListMsgDataReceiverList();
            var filter = new FilterType();
            var textSearch = new TextSearchType();
            textSearch.SearchField = "OIB";
            textSearch.SearchValue = buyerOib;
            // Items is an object array that holds just this one criterion, the OIB text search.
            filter.Items = new object[] { textSearch };
            getReceiverList.Filter = filter;
            getData.ReceiverList = getReceiverList;

            getReceiverListMessage.Data = getData;
            return getReceiverListMessage;
        }
    }
}
