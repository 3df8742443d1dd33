/*
 * Holds the result of fetching one outgoing invoice: an error flag, the channel used, and slots
 * for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetOutgoingInvoiceAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BOutgoingInvoiceAckMsg B2BGetB2BOutgoingInvoiceAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GOutgoingInvoiceAckMsg B2GGetB2GOutgoingInvoiceAckMsg { get; set; }
    }
}
