/*
 * Builds relative routes for the v2 software service under api/v2/ZalnotecSoftware. Insert, update
 * and listing are fixed strings, and one method adds a numeric code query.
 */
using System;

namespace Zalnotec.REST.AlmenixCloud.V2.SoftwareManagement
{
    public static class SoftwareApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string Version = "v2";
        private static readonly string Base = $"{Root}/{Version}";

        public static class Software
        {
            /// <summary>
            /// Reading the outer Base runs the outer class's static initializer first, so this
            /// always sees api/v2.
            /// </summary>
            private static readonly string BaseSoftware = $"{Base}/ZalnotecSoftware";

            public static readonly string PostSoftware = $"{BaseSoftware}/InsertSoftware";

            public static readonly string PutSoftware = $"{BaseSoftware}/UpdateSoftware";

            /// <summary>
            /// The code is written into the query as its plain number. For example, 12 gives
            /// api/v2/ZalnotecSoftware/GetSoftware?code=12.
            /// </summary>
            public static string GetSoftware(int code) => $"{BaseSoftware}/GetSoftware?code={code}";

            public static readonly string GetSoftwares = $"{BaseSoftware}/GetSoftwares";
        }
    }
}
