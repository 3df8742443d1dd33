/*
 * Holds a send-side echo call's result: an error flag, the channel used, and slots for the B2B and
 * B2G acknowledgements.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Send
{
    internal class EchoAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BSendService.EchoAckMsg B2BEchoAckMsg { get; set; }
        public FinaB2GSendService.EchoAckMsg B2GEchoAckMsg { get; set; }
    }
}
