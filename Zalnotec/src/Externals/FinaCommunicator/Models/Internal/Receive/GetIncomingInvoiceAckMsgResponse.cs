/*
 * Holds the result of fetching one incoming invoice: an error flag, the channel used, and slots
 * for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive
{
    internal class GetIncomingInvoiceAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BReceiveService.GetB2BIncomingInvoiceAckMsg B2BGetB2BIncomingInvoiceAckMsg { get; set; }
        public FinaB2GReceiveService.GetB2GIncomingInvoiceAckMsg B2GGetB2GIncomingInvoiceAckMsg { get; set; }
    }
}
