/*
 * Same shape as the SendInvoice envelope classes, but declared separately in the
 * SendInvoiceReporting namespace.
 */
namespace FinaCommunicator.Model.Responses.Send.SendInvoiceReporting
{
    public class B2BOutgoingInvoiceEnvelope
    {
        public B2BOutgoingInvoiceProcessing B2BOutgoingInvoiceProcessing { get; set; }
    }

    public class B2BOutgoingInvoiceProcessing
    {
        public Item Item { get; set; }
    }
}
