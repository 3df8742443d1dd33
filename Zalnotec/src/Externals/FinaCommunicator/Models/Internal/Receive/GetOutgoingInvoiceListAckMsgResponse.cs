/*
 * Holds the result of listing outgoing invoices: an error flag, the channel used, and one slot
 * each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetOutgoingInvoiceListAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BOutgoingInvoiceListAckMsg B2BGetB2BOutgoingInvoiceListAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GOutgoingInvoiceListAckMsg B2GGetB2GOutgoingInvoiceListAckMsg { get; set; }
    }
}
