/*
 * Credentials, JSON media type and base address for the catalog service, kept as mutable static
 * fields shared across the process.
 */
namespace Zalnotec.REST.Almenix.V1.Legacy.Katalozi
{
    public static class LegacyKataloziApiSettings
    {
        public static string kataloziAuthUsername = "<api-username>";
        public static string kataloziAuthPassword = "<api-password>";
        public static string kataloziMediaTypeHeader = "application/json";

        public static string kataloziBaseUrl = "https://api.service.example/";
    }
}
