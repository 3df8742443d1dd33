/*
 * Username and password start null, the base address empty and isHttps false until something
 * assigns them.
 */
namespace Zalnotec.REST.FileManagement.V1
{
    public static class FileApiSettings
    {
        public static string fileAuthUsername;
        public static string fileAuthPassword;
        public static bool isHttps = false;
        public static string fileMediaTypeHeader = "application/json";
        public static string fileBaseUrl = string.Empty;
    }
}
