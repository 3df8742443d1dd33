/*
 * Holds the endpoint addresses and the expected DNS identities for the demo and production
 * environments of the B2G send service. Each pair is meant to be passed together to GetB2GClient.
 */
namespace FinaCommunicator.FINA.B2G.B2GSend.WebAdresses
{
    public static class SendURLs
    {
        //Demo environment URLs
        public static readonly string demoEndpointAddress = @"https://prezdigitalneusluge.fina.hr/SendB2GOutgoingInvoicePKIWebService/services/SendB2GOutgoingInvoicePKIWebService";
        /// <summary>
        /// The DNS identity is used with EndpointIdentity.CreateDnsIdentity to check the service's
        /// identity, so it must stay paired with the matching environment's address.
        /// </summary>
        public static readonly string demoDnsIdentity = @"e-invoice";

        //Production environment URLs
        public static readonly string prodEndpointAddress = @"https://webservisi.fina.hr/SendB2GOutgoingInvoicePKIWebService/services/SendB2GOutgoingInvoicePKIWebService";
        /// <summary>
        /// The production identity contains a non-ASCII character, so this source file must keep an
        /// encoding that preserves it.
        /// </summary>
        public static readonly string prodDnsIdentity = @"e-Račun";
    }
}
