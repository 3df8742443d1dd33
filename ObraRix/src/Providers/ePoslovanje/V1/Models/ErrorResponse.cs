/*
 * Holds an error reply with an error string and details, and is carried by the result wrappers in
 * this namespace.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class ErrorResponse
    {
        public string error { get; set; }
        public string details { get; set; }
    }
}
