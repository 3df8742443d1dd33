/*
 * Creates a ready-to-use client for the B2G send service. It builds an endpoint address with a DNS
 * identity and sets the process-wide ServicePointManager protocol to TLS 1.2, which affects every
 * connection in the process. It then takes the custom binding from B2GSendCustomBinding, requires
 * messages to be signed, and loads the client and service certificates from disk. The caller
 * receives the configured client and is responsible for opening and closing it.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2G.B2GSend.WSClient
{
    class B2GSendGenericClient
    {
        public FinaB2GSendService.eRacunB2GPortTypeClient GetB2GClient(
            string endpointUrl,
            string dnsIdentity,
            string serviceCertificatePath,
            string clientCertificatePath,
            string clientCertificatePassword)
        {
            //Create the Endpoint
            var sendInvoiceB2GAddress = new EndpointAddress(new System.Uri(endpointUrl), EndpointIdentity.CreateDnsIdentity(dnsIdentity));

            //Configure the binding
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // A new binding object is built for each client, so clients do not share binding
            // state.
            FinaCommunicator.FINA.B2G.B2GSend.WSSecurity.B2GSendCustomBinding b2gSendCustomBinding = new FinaCommunicator.FINA.B2G.B2GSend.WSSecurity.B2GSendCustomBinding();

            //Create the client
            var client = new FinaB2GSendService.eRacunB2GPortTypeClient(b2gSendCustomBinding.GetB2GCustomBinding(), sendInvoiceB2GAddress);
            // The Sign level means messages are signed but not encrypted.
            client.Endpoint.Contract.ProtectionLevel = System.Net.Security.ProtectionLevel.Sign;
         
            //Add client certificate
            var clientCertificate = new X509Certificate2(clientCertificatePath, clientCertificatePassword);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;

            //Add service certificate
            var serviceCertificate = new X509Certificate2(serviceCertificatePath);
            client.ClientCredentials.ServiceCertificate.DefaultCertificate = serviceCertificate;
            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.None;

            return client;
        }
    }
}
