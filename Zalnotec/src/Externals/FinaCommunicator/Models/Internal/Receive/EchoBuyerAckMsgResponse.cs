/*
 * Holds an echo buyer call's result: an error flag, the channel used, and slots for the B2B and
 * B2G acknowledgement types.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class EchoBuyerAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.EchoBuyerAckMsg B2BEchoBuyerAckMsg { get; set; }
        public FinaB2GReceiveService.EchoBuyerAckMsg B2GEchoBuyerAckMsg { get; set; }
    }
}
