/*
 * Builds, without sending anything, the echo request for the receiving side of the service: a
 * buyer header with a fresh message ID and a fixed message type, and an echo payload that carries
 * the caller's text unchanged.
 */
using System;
using FinaCommunicator.FinaB2GReceiveService;

namespace FinaCommunicator.FINA.B2G.B2GReceive.Operations;

public class ReceivedEchoOperation
    {
        private const string B2G_ECHO_MESSAGE_TYPE = "9999";

        public EchoBuyerMsg GetEchoMsg(string buyerID, string echoText, string buyerBusinessUnitId)
        {
            EchoBuyerMsg mEchoB2GMsg = new EchoBuyerMsg();
            var headerBuyerType = new HeaderBuyerType();
            headerBuyerType.MessageID = Guid.NewGuid().ToString();
            //tip poruke
            headerBuyerType.MessageType = B2G_ECHO_MESSAGE_TYPE;
            //buyer ID je formata 9934:OIB
            headerBuyerType.BuyerID = buyerID;
            // Only null skips the additional buyer ID; an empty string would be written into the
            // header as is.
            if (buyerBusinessUnitId != null)
            {
                headerBuyerType.AdditionalBuyerID = buyerBusinessUnitId;
            }

            mEchoB2GMsg.HeaderBuyer = headerBuyerType;
            EchoBuyerMsgData echoMsgData = new EchoBuyerMsgData();
            EchoBuyerMsgDataEchoData echoData = new EchoBuyerMsgDataEchoData();
            echoData.Echo = echoText;

            echoMsgData.EchoData = echoData;
            mEchoB2GMsg.Data = echoMsgData;

            return mEchoB2GMsg;
        }
    }
