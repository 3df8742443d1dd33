/*
 * Holds the result of an incoming invoice status change call: an error flag, the channel used, and
 * one slot each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class ChangeIncomingInvoiceStatusAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.ChangeB2BIncomingInvoiceStatusAckMsg B2BChangeB2BIncomingInvoiceStatusAckMsg { get; set; }
        public FinaB2GReceiveService.ChangeB2GIncomingInvoiceStatusAckMsg B2GChangeB2GIncomingInvoiceStatusAckMsg { get; set; }
    }
}
