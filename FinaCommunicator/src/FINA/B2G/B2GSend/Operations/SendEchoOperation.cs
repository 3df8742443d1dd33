/*
 * Builds a supplier-side echo request for the B2G send service, without sending it. It has a
 * supplier header (fresh message ID, fixed type, supplier IDs) and a data part with the echo text,
 * and the message is returned. The class has no access modifier, so it is internal and usable only
 * inside this assembly.
 */
namespace FinaCommunicator.FINA.B2G.B2GSend.Operations
{
    class SendEchoOperation
    {
        /// <summary>
        /// Set as the header MessageType on every echo built here.
        /// </summary>
        private const string B2G_ECHO_MESSAGE_TYPE = "9999";

        public FinaB2GSendService.EchoMsg GetEchoMsg(string supplierID, string echoText, string supplierBusinessUnitId)
        {
            //Creating and fill EchoMsg
            FinaB2GSendService.EchoMsg echoMsg = new FinaB2GSendService.EchoMsg();

            //Creating and filling HeaderSupplier
            FinaB2GSendService.HeaderSupplierType headerSupplier = new FinaB2GSendService.HeaderSupplierType();
            // Each echo gets a new GUID, so repeated echoes carry different message IDs.
            headerSupplier.MessageID = System.Guid.NewGuid().ToString();
            headerSupplier.SupplierID = supplierID;
            headerSupplier.MessageType = B2G_ECHO_MESSAGE_TYPE;

            // A null unit leaves AdditionalSupplierID at its default. A non-null value is copied.
            if (supplierBusinessUnitId != null)
            {
                headerSupplier.AdditionalSupplierID = supplierBusinessUnitId;
            }
            echoMsg.HeaderSupplier = headerSupplier;

            //Creating and filling EchoMsgData
            FinaB2GSendService.EchoMsgData echoMsgData = new FinaB2GSendService.EchoMsgData();
            FinaB2GSendService.EchoMsgDataEchoData echoMsgEchoData = new FinaB2GSendService.EchoMsgDataEchoData();
            // The echo text is copied unchanged; null or empty text is not checked.
            echoMsgEchoData.Echo = echoText;
            echoMsgData.EchoData = echoMsgEchoData;
            echoMsg.Data = echoMsgData;

            return echoMsg;
        }
    }
}
