/*
 * Holds the reply to an API key request, which carries the issued key as a string.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models
{
    public class AccountApiKeyResponse
    {
        public string apiKey { get; set; }
    }
}
