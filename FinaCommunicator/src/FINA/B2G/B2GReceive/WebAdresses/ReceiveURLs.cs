/*
 * Holds fixed demo and production endpoint addresses for the receiving-side service, each with the
 * DNS identity to use alongside it when building the endpoint address.
 */
namespace FinaCommunicator.FINA.B2G.B2GReceive.WebAdresses
{
    public static class ReceiveURLs
    {
        public static readonly string demoEndpointAddress = "https://prezdigitalneusluge.fina.hr/B2GFinaInvoiceWebService/services/B2GFinaInvoiceWebService";

        public static readonly string demoDnsIdentity = "e-invoice";

        public static readonly string prodEndpointAddress = "https://webservisi.fina.hr/B2GFinaInvoiceWebService/services/B2GFinaInvoiceWebService";

        public static readonly string prodDnsIdentity = "e-Račun";
    }
}
