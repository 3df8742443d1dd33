/*
 * JSON media type and base address for the HNB exchange-rate service.
 */
namespace Zalnotec.REST.HNBExchangeRates.V3
{
    public static class HNBApiSettings
    {
        public static string HNBMediaTypeHeader = "application/json";
        public static string HNBBaseUrl = "https://api.hnb.hr/tecajn-eur/";
    }
}
