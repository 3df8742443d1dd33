/*
 * Holds the send-side result of an outgoing invoice status query: an error flag, the channel used,
 * and slots for the B2B and B2G acknowledgements.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Send
{
    internal class GetOutgoingInvoiceStatusAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BSendService.GetB2BOutgoingInvoiceStatusAckMsg B2BGetB2BOutgoingInvoiceStatusAckMsg { get; set; }
        public FinaB2GSendService.GetB2GOutgoingInvoiceStatusAckMsg B2GGetB2GOutgoingInvoiceStatusAckMsg { get; set; }
    }
}
