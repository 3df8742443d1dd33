/*
 * Holds the result of an outgoing invoice status change call: an error flag, the channel used, and
 * one slot each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class ChangeOutgoingInvoiceStatusAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.ChangeB2BOutgoingInvoiceStatusAckMsg B2BChangeB2BOutgoingInvoiceStatusAckMsg { get; set; }
        public FinaB2GReceiveService.ChangeB2GOutgoingInvoiceStatusAckMsg B2GChangeB2GOutgoingInvoiceStatusAckMsg { get; set; }
    }
}
