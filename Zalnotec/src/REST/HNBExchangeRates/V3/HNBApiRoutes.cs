namespace Zalnotec.REST.HNBExchangeRates.V3
{
    /// <summary>
    /// Here Root is an absolute address, so these routes are complete URLs and need no base URL
    /// prepended. The environment variable ZALNOTEC_HNB_SERVER, when set, replaces the host (e.g. a local stand-in).
    /// </summary>
    public static class HNBApiRoutes
    {
        private static string Root => Environment.GetEnvironmentVariable("ZALNOTEC_HNB_SERVER") ?? "https://api.hnb.hr";
        private static readonly string Version = "v3";
        private static string Base => $"{Root}/tecajn-eur/{Version}";

        /// <summary>
        /// A fixed internal code and name used for the central bank as an exchange-rate source.
        /// </summary>
        public static string HNBInternaSifraBanke = "HNB001";
        public static string HNBInternaNazivBanke = "HRVATSKA NARODNA BANKA";

        /// <summary>
        /// HNB writes its rates with a decimal comma, whatever the program's language.
        /// </summary>
        public static readonly System.Globalization.CultureInfo HNBCultureInfo = System.Globalization.CultureInfo.GetCultureInfo("hr-HR");

        public static class ExchangeRates
        {
            /// <summary>
            /// The date string is placed in the query exactly as given. The caller must pass it in
            /// the format the service expects.
            /// </summary>
            public static string GetExchangeRatesByDate(string datumPrimjene) => $"{Base}?datum-primjene={datumPrimjene}";
        }
    }
}
