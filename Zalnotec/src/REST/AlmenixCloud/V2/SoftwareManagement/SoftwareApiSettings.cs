/*
 * Credentials, JSON media type and base address for the v2 software service, kept as mutable
 * static fields.
 */
namespace Zalnotec.REST.AlmenixCloud.V2.SoftwareManagement
{
    public static class SoftwareApiSettings
    {
        public static string swAuthUsername = "<api-username>";
        public static string swAuthPassword = "<api-password>";
        public static string swMediaTypeHeader = "application/json";

        public static string swBaseUrl = "https://api.service.example/";
    }
}
