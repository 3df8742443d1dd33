/*
 * Request body that marks a document as rejected. It gives the rejection date, a numeric rejection
 * type and a reason, and names the document by id, supplier, customer and issue date, all as
 * strings except the type.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestEIzvjestavanjeOznaciKaoOdbijen
    {
        public string rejectionDate { get; set; }
        public int rejectionType { get; set; }
        public string rejectionReason { get; set; }
        public string documentId { get; set; }
        public string supplierPartyId { get; set; }
        public string customerPartyId { get; set; }
        public string issueDate { get; set; }
    }
}
