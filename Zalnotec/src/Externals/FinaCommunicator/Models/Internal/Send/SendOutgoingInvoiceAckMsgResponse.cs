/*
 * Holds the result of sending an outgoing invoice: an error flag, the channel used, and one slot
 * each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Send
{
    internal class SendOutgoingInvoiceAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BSendService.SendB2BOutgoingInvoiceAckMsg B2BSendB2BOutgoingInvoiceAckMsg { get; set; }
        public FinaB2GSendService.SendB2GOutgoingInvoiceAckMsg B2GSendB2GOutgoingInvoiceAckMsg { get; set; }
    }
}
