/*
 * Public static, non-readonly connection values for the Misc service, so any code may reassign
 * them at run time.
 */
namespace Zalnotec.REST.Almenix.V2.Misc
{
    /// <summary>
    /// Connection settings for the Misc service.
    /// </summary>
    public static class MiscApiSettings
    {
        public static string miscAuthUsername = "<api-username>";
        public static string miscAuthPassword = "<api-password>";
        public static string miscMediaTypeHeader = "application/json";

        public static string miscBaseUrl = "https://api.service.example/";
    }
}
