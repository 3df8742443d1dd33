using ObraRix.Common.Enums;

namespace ObraRix.Providers.ePoslovanje.V1
{
    /// <summary>
    /// Process-wide settings shared by every call in this provider, so all requests use one key,
    /// software id and environment at a time.
    /// </summary>
    internal static class ApiSettings
    {
        internal static string SOFTWARE_ID;
        internal static string API_KEY;
        internal static EnvironmentEnum ENVIRONMENT;

        /// <summary>
        /// DEMO maps to the test host and every other value maps to the live host. The environment
        /// variable OBRARIX_EPOSLOVANJE_SERVER, when set, replaces the host (e.g. a local stand-in).
        /// </summary>
        internal static string SERVER
        {
            get
            {
                return System.Environment.GetEnvironmentVariable("OBRARIX_EPOSLOVANJE_SERVER") ?? ((ENVIRONMENT == EnvironmentEnum.DEMO)
                ? "https://test.eposlovanje.hr"
                : "https://eracun.eposlovanje.hr");
            }
        }
    }
}
