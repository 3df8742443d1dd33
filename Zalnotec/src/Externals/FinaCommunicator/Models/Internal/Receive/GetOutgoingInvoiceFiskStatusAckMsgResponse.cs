/*
 * Holds the result of an outgoing invoice Fisk status query: an error flag, the channel used, and
 * slots for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetOutgoingInvoiceFiskStatusAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BOutgoingInvoiceFiskStatusAckMsg B2BGetB2BOutgoingInvoiceFiskStatusAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GOutgoingInvoiceFiskStatusAckMsg B2GGetB2GOutgoingInvoiceFiskStatusAckMsg { get; set; }
    }
}
