/*
 * Builds a receiver-list request that asks the receive service about one buyer by OIB, but does
 * not send it. The request has a supplier header with a fresh message ID, the fixed message type
 * and the supplier IDs, and a data part whose filter holds a single text search on the OIB field.
 * The finished object is returned, and the caller sends it.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations.Additional
{
    public class CheckReceiverStatusByOibOperation
    {
        /// <summary>
        /// Copied into the header MessageType on every call, so each request this class builds
        /// carries the same type value.
        /// </summary>
        private const string GET_RECEIVER_LIST_MESSAGE_TYPE = "50041";

        public FinaB2BReceiveService.GetReceiverListMsg GetReceiverStatus(string supplierID, string buyerOib, string supplierBusinessUnitId)
        {
            //Creating and fill GetReceiverListMsg
            FinaB2BReceiveService.GetReceiverListMsg getReceiverListMsg = new FinaB2BReceiveService.GetReceiverListMsg();

            //Creating and filling HeaderSupplierType
            FinaB2BReceiveService.HeaderSupplierType headerSupplier = new FinaB2BReceiveService.HeaderSupplierType();
            // Every call gets a new GUID string here, so two requests built back to back still
            // have different message IDs.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.MessageType = GET_RECEIVER_LIST_MESSAGE_TYPE;
            headerSupplier.SupplierID = supplierID;
            // When the business unit is null, AdditionalSupplierID keeps its default and is left
            // out. An empty string is not null, so it is still copied.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            getReceiverListMsg.HeaderSupplier = headerSupplier;

            //Creating and filling GetReceiverListMsgData
            FinaB2BReceiveService.GetReceiverListMsgData getReceiverListMsgData = new FinaB2BReceiveService.GetReceiverListMsgData();
            FinaB2BReceiveService.GetReceiverListMsgDataReceiverList receiverList = new FinaB2BReceiveService.GetReceiverListMsgDataReceiverList();
            FinaB2BReceiveService.FilterType filter = new FinaB2BReceiveService.FilterType();
            // Items is a one-slot object array filled by hand. Slot 0 holds a single
            // TextSearchType, so the search uses only the field named OIB with buyerOib as its
            // value.
            filter.Items = new object[1];
            FinaB2BReceiveService.TextSearchType textSearchOIB = new FinaB2BReceiveService.TextSearchType();
            textSearchOIB.SearchField = "OIB";
            textSearchOIB.SearchValue = buyerOib;
            filter.Items[0] = textSearchOIB;
            receiverList.Filter = filter;
            getReceiverListMsgData.ReceiverList = receiverList;
            getReceiverListMsg.Data = getReceiverListMsgData;

            return getReceiverListMsg;
        }
    }
}
