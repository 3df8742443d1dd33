/*
 * Credentials, JSON media type and base address for the metastats service, held as mutable static
 * fields shared by the whole process.
 */
namespace Zalnotec.REST.AlmenixCloud.V1.Legacy.Komunikator
{
    public static class LegacyCommunicatorApiSettings
    {
        public static string komunikatorAuthUsername = "<api-username>";
        public static string komunikatorAuthPassword = "<api-password>";
        public static string komunikatorMediaTypeHeader = "application/json";

        public static string komunikatorBaseUrl = "https://api.service.example/";
    }
}
