/*
 * Builds fixed relative routes for the file service's management endpoints under
 * app/api/v1/Management.
 */
namespace Zalnotec.REST.FileManagement.V1
{
    public static class FileApiRoutes
    {
        private static readonly string Root = "app";
        private static readonly string EnvironmentIdentifier = "api";
        private static readonly string Version = "v1";
        /// <summary>
        /// Root here is app and the segment named EnvironmentIdentifier is api, so the path starts
        /// app/api rather than api like the other route classes.
        /// </summary>
        private static readonly string Base = $"{Root}/{EnvironmentIdentifier}/{Version}";

        public static class Management
        {
            private static readonly string BaseManagement = $"{Base}/Management";

            public static readonly string GetPing = $"{BaseManagement}/Ping";
            /// <summary>
            /// PostSettings and GetSettings hold the identical path,
            /// app/api/v1/Management/Settings.
            /// </summary>
            public static readonly string PostSettings = $"{BaseManagement}/Settings";
            public static readonly string GetSettings = $"{BaseManagement}/Settings";
            public static readonly string CheckDRW = $"{BaseManagement}/CheckDRW";
            public static readonly string CheckSQL = $"{BaseManagement}/CheckSQL";
        }
    }
}
