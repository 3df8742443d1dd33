/*
 * Holds the two fixed relative routes of the public metastats service, both under
 * api/produkcija/metastats/public. Root and EnvironmentIdentifier must stay declared above
 * BaseCommunicator, because static fields initialize in text order.
 */
namespace Zalnotec.REST.AlmenixCloud.V1.Legacy.Komunikator
{
    public static class LegacyCommunicatorApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string EnvironmentIdentifier = "produkcija";
        private static readonly string BaseCommunicator = $"{Root}/{EnvironmentIdentifier}/metastats/public";

        public static class MetaStats
        {
            public static readonly string PostUpdateMetaStats = $"{BaseCommunicator}/add_meta";
            public static readonly string PostInAppCommunication = $"{BaseCommunicator}/ins/com";
        }
    }
}
