/*
 * Builds a buyer-side echo request for the receive service, without sending it. It has a buyer
 * header (fresh message ID, fixed type, buyer IDs) and a data part that carries the caller's echo
 * text, and the message is returned.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.Operations
{
    public class ReceivedEchoOperation
    {
        /// <summary>
        /// Set as the header MessageType for every echo built here.
        /// </summary>
        private const string B2B_ECHO_MESSAGE_TYPE = "9999";

        public FinaB2BReceiveService.EchoBuyerMsg GetEchoMsg(string buyerID, string echoText, string buyerBusinessUnitId)
        {            
            //Creating and fill EchoMsg
            FinaB2BReceiveService.EchoBuyerMsg echoMsg = new FinaB2BReceiveService.EchoBuyerMsg();

            //Creating and filling HeaderBuyer
            FinaB2BReceiveService.HeaderBuyerType headerBuyer = new FinaB2BReceiveService.HeaderBuyerType();
            // Every echo gets a new GUID, so repeated echoes carry different message IDs.
            headerBuyer.MessageID = System.Guid.NewGuid().ToString();
            headerBuyer.MessageType = B2B_ECHO_MESSAGE_TYPE;
            headerBuyer.BuyerID = buyerID;
            // A null unit leaves AdditionalBuyerID at its default. A non-null value is copied as
            // is.
            if (buyerBusinessUnitId != null)
            {
                headerBuyer.AdditionalBuyerID = buyerBusinessUnitId;
            }
            echoMsg.HeaderBuyer = headerBuyer;

            //Creating and filling EchoMsgData
            FinaB2BReceiveService.EchoBuyerMsgData echoMsgData = new FinaB2BReceiveService.EchoBuyerMsgData();
            FinaB2BReceiveService.EchoBuyerMsgDataEchoData echoMsgEchoData = new FinaB2BReceiveService.EchoBuyerMsgDataEchoData();
            // The echo text is placed in the data part unchanged; null and empty text are not
            // checked.
            echoMsgEchoData.Echo = echoText;
            echoMsgData.EchoData = echoMsgEchoData;
            echoMsg.Data = echoMsgData;

            return echoMsg;
        }
    }
}
