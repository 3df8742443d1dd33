/*
 * Holds the result of an incoming invoice Fisk status query: an error flag, the channel used, and
 * slots for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetIncomingInvoiceFiskStatusAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BIncomingInvoiceFiskStatusAckMsg B2BGetB2BIncomingInvoiceFiskStatusAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GIncomingInvoiceFiskStatusAckMsg B2GGetB2GIncomingInvoiceFiskStatusAckMsg { get; set; }
    }
}
