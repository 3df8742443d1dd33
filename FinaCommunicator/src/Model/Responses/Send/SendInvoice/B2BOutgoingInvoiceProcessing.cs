/*
 * Nesting for the send-invoice result: the envelope holds the processing block, which holds one
 * Item.
 */
namespace FinaCommunicator.Model.Responses.Send.SendInvoice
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
