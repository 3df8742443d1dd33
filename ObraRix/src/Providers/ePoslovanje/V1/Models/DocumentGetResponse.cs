/*
 * Holds a fetched document as a single string in the document property.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class DocumentGetResponse
    {
        public string document { get; set; }
    }
}
