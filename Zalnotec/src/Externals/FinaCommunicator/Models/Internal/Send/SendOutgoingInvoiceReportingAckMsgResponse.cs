/*
 * Holds the result of an outgoing invoice reporting send: an error flag, the channel used, and one
 * slot each for the B2B and B2G acknowledgement messages.
 */
using Zalnotec.Externals.FinaCommunicator.Enums;

namespace Zalnotec.Externals.FinaCommunicator.Models.Internal.Send
{
    internal class SendOutgoingInvoiceReportingAckMsgResponse
    {
        public bool IsErrorDetected { get; set; }
        public FinaChannelEnum Channel { get; set; }
        public FinaB2BSendService.SendB2BOutgoingInvoiceReportingAckMsg B2BSendB2BOutgoingInvoiceReportingAckMsg { get; set; }
        public FinaB2GSendService.SendB2GOutgoingInvoiceReportingAckMsg B2GSendB2GOutgoingInvoiceReportingAckMsg { get; set; }
    }
}
