/*
 * Request body that marks a document as paid. It gives the payment date, a decimal amount and a
 * numeric payment type, and names the document by id, supplier, customer and issue date. Both
 * dates are strings, so the caller sets their format.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestEIzvjestavanjeOznaciKaoNaplacen
    {
        public string paymentDate { get; set; }
        public decimal paidAmount { get; set; }
        public int paymentType { get; set; }
        public string documentId { get; set; }
        public string supplierPartyId { get; set; }
        public string customerPartyId { get; set; }
        public string issueDate { get; set; }
    }
}
