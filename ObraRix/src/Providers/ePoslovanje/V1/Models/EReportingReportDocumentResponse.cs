/*
 * Holds the reply to reporting a document: a response id string and a message.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class EReportingReportDocumentResponse
    {
        public string responseId { get; set; }
        public string message { get; set; }
    }
}
