/*
 * Request body for reporting a document: the document text and a type string.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    public class BodyRequestEIzvjestavanjeEvidentirajDokument
    {
        public string document { get; set; }
        public string type { get; set; }
    }
}
