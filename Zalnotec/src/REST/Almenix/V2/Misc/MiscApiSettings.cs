namespace Zalnotec.REST.Almenix.V2.Misc
{
    /// <summary>
    /// Connection settings for the Misc service. Its fields use the same lic names as
    /// LicenceApiSettings, so the class name tells the two apart.
    /// </summary>
    public static class MiscApiSettings
    {
        public static string licAuthUsername = "<api-username>";
        public static string licAuthPassword = "<api-password>";
        public static string licMediaTypeHeader = "application/json";

        public static string licBaseUrl = "https://api.service.example/";
    }
}
