/*
 * Holds endpoint URL and DNS identity pairs for two services, named demo and prod, matching the
 * parameters of GetB2BReceiveGenericClient.
 */
namespace FinaCommunicator.FINA.B2B.B2BReceive.WebAdresses
{
    public static class ReceiveURLs
    {
        /// <summary>
        /// Use each URL with the identity from its own pair, because the identity is checked
        /// against the service certificate.
        /// </summary>
        public static readonly string demoEndpointAddress = "https://prezdigitalneusluge.fina.hr/B2BFinaInvoiceWebService/services/B2BFinaInvoiceWebService";
        public static readonly string demoDnsIdentity = "e-invoice";

        public static readonly string prodEndpointAddress = "https://webservisi.fina.hr/B2BFinaInvoiceWebService/services/B2BFinaInvoiceWebService";
        public static readonly string prodDnsIdentity = "e-Račun";
    }
}
