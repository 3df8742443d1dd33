/*
 * Holds a rendering of the document, carried as the string in pdf.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentVisualizationResponse
    {
        public string pdf { get; set; }
    }
}
