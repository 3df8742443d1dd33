/*
 * Credentials, JSON media type and base address for the reports service, stored as mutable static
 * fields.
 */
namespace Zalnotec.REST.AlmenixCloud.V1.Legacy.Reports
{
    public static class LegacyReportsApiSettings
    {
        public static string repAuthUsername = "<api-username>";
        public static string repAuthPassword = "<api-password>";
        public static string repMediaTypeHeader = "application/json";

        public static string repBaseUrl = "https://api.service.example/";
    }
}
