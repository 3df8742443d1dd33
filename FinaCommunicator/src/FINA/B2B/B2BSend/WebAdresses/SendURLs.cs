/*
 * Holds fixed endpoint addresses and DNS identities for the demo and production FINA B2B send
 * service, each defined as an address paired with an identity.
 */
using FinaCommunicator.FinaB2BSendService;
using FinaCommunicator.Handlers;
using FinaCommunicator.Settings;
using Fina.UBLSignerXAdES;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using FinaCommunicator.FINA.B2B.B2BSend.WebAdresses;
using FinaCommunicator.FINA.B2B.B2BSend.WSClient;
using FinaCommunicator.FINA.B2B.B2BSend.Operations;

namespace FinaCommunicator.FINA.B2B.B2BSend.WebAdresses
{
    public static class SendURLs
    {
        //DEMO
        public static readonly string demoEndpointAddress = "https://prezdigitalneusluge.fina.hr/SendB2BOutgoingInvoicePKIWebService/services/SendB2BOutgoingInvoicePKIWebService";
        /// <summary>
        /// In WCF the DNS identity is checked against the service certificate. The demo and
        /// production identities differ, so each one must be used only with its own address.
        /// </summary>
        public static readonly string demoDnsIdentity = "e-invoice";

        //PRODUKCIJA
        public static readonly string prodEndpointAddress = "https://webservisi.fina.hr/SendB2BOutgoingInvoicePKIWebService/services/SendB2BOutgoingInvoicePKIWebService";
        public static readonly string prodDnsIdentity = "e-Račun";


    }
}
