namespace Zalnotec.REST.HNBExchangeRates.V3
{
    /// <summary>
    /// Here Root is an absolute address, so these routes are complete URLs and need no base URL
    /// prepended.
    /// </summary>
    public static class HNBApiRoutes
    {
        private static readonly string Root = "https://api.hnb.hr";
        private static readonly string Version = "v3";
        private static readonly string Base = $"{Root}/tecajn-eur/{Version}";

        /// <summary>
        /// A fixed internal code and name used for the central bank as an exchange-rate source.
        /// </summary>
        public static string HNBInternaSifraBanke = "HNB001";
        public static string HNBInternaNazivBanke = "HRVATSKA NARODNA BANKA";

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
