/*
 * Gives one fixed relative route, api/v2/Misc/Ping. Its base path is assembled from Root and
 * Version the same way as in the other v2 route classes.
 */
using Zalnotec.Enums.Licence;

namespace Zalnotec.REST.Almenix.V2.Misc
{
    public static class MiscApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string Version = "v2";
        private static readonly string Base = $"{Root}/{Version}";

        public static class Misc
        {
            private static readonly string BaseMisc = $"{Base}/Misc";

            public static readonly string Ping = $"{BaseMisc}/Ping";
        }
    }
}
