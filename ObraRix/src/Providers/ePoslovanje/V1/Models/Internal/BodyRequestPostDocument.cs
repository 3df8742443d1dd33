/*
 * Request body for sending a document: the document text, the software id and a sendAsEmail flag.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPostDocument
    {
        public string document { get; set; }
        public string softwareId { get; set; }
        public bool sendAsEmail { get; set; }
    }
}
