/*
 * Invoice-reporting result: the acknowledgement plus the envelope from the SendInvoiceReporting
 * namespace.
 */
namespace FinaCommunicator.Model.Responses.Send.SendInvoiceReporting
{
    public class SendInvoiceReportingResponse
    {
        public MessageAck MessageAck { get; set; }
        public B2BOutgoingInvoiceEnvelope B2BOutgoingInvoiceEnvelope { get; set; }
    }
}
