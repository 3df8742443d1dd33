/*
 * Builds relative routes for the public catalog service under api/produkcija/catalogs/public. All
 * of them except the NKD title lookup are fixed strings.
 */
namespace Zalnotec.REST.Almenix.V1.Legacy.Katalozi
{
    public static class LegacyKataloziApiRoutes
    {
        private static readonly string Root = "api";
        private static readonly string EnvironmentIdentifier = "produkcija";
        /// <summary>
        /// Static initializers run in text order, so Root and EnvironmentIdentifier must stay above
        /// this line. If they were moved below it, both would still be null here and interpolate as
        /// empty, giving "//catalogs/public".
        /// </summary>
        private static readonly string BaseKatalozi = $"{Root}/{EnvironmentIdentifier}/catalogs/public";

        public static class Katalozi
        {
            /// <summary>
            /// nkdCode goes into the path unescaped, so a value containing "/" adds extra path
            /// segments.
            /// </summary>
            public static string GetNKDTitleByCode(string nkdCode) => $"{BaseKatalozi}/selNKDTitle/{nkdCode}";

            public static readonly string GetAllCroatianCities = $"{BaseKatalozi}/selAllCroCity";
            public static readonly string GetAllRRIF2018KontniPlan = $"{BaseKatalozi}/selRRIF2018";
            public static readonly string GetAllCountries = $"{BaseKatalozi}/selAllCroCountries";
            public static readonly string GetAllPozicijaPDV = $"{BaseKatalozi}/selPozicijaPDV";
            public static readonly string GetAllPraviloKnjizenjaVarijable = $"{BaseKatalozi}/selKnjizenjePraviloVarijabla";
            public static readonly string GetAllNKD2007 = $"{BaseKatalozi}/selAllNKD2007";
        }
    }
}
