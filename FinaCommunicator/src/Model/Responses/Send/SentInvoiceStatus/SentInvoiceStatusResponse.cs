/*
 * Sent-invoice status result: the acknowledgement plus one B2BOutgoingInvoiceStatus.
 */
namespace FinaCommunicator.Model.Responses.Send.SentInvoiceStatus
{
    public class SentInvoiceStatusResponse
    {
        public MessageAck MessageAck { get; set; }
        public B2BOutgoingInvoiceStatus B2BOutgoingInvoiceStatus { get; set; }
    }
}
