/*
 * Credentials, JSON media type and base address for the v2 licence service, kept as mutable static
 * fields.
 */
namespace Zalnotec.REST.Almenix.V2.LicenceManagement
{
    public static class LicenceApiSettings
    {
        public static string licAuthUsername = "<api-username>";
        public static string licAuthPassword = "<api-password>";
        public static string licMediaTypeHeader = "application/json";

        public static string licBaseUrl = "https://api.service.example/";
    }
}
