/*
 * Holds the result of listing incoming invoices: an error flag, the channel used, and one slot
 * each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetIncomingInvoiceListAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BIncomingInvoiceListAckMsg B2BGetB2BIncomingInvoiceListAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GIncomingInvoiceListAckMsg B2GGetB2GIncomingInvoiceListAckMsg { get; set; }
    }
}
