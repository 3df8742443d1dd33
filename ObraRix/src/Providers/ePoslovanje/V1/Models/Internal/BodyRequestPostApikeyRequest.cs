/*
 * Request body asking for an API key, made up of username, password, VAT id and software id, all
 * as strings.
 */
namespace ObraRix.Providers.ePoslovanje.V1.Models.Internal
{
    internal class BodyRequestPostApikeyRequest
    {
        public string password { get; set; }
        public string username { get; set; }
        public string vatId { get; set; }
        public string softwareId { get; set; }
    }
}
