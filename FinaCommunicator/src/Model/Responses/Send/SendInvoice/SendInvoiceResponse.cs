/*
 * Send-invoice result: the acknowledgement plus the envelope from the SendInvoice namespace.
 */
namespace FinaCommunicator.Model.Responses.Send.SendInvoice
{
    public class SendInvoiceResponse
    {
        public MessageAck MessageAck { get; set; }
        public B2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope { get; set; }
    }
}
