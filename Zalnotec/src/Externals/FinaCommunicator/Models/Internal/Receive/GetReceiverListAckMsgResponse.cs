/*
 * Holds a receiver list query's result: an error flag, the channel used, and slots for the B2B and
 * B2G acknowledgement types.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetReceiverListAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetReceiverListAckMsg B2BGetReceiverListAckMsg { get; set; }
        public FinaB2GReceiveService.GetReceiverListAckMsg B2GGetReceiverListAckMsg { get; set; }
    }
}
