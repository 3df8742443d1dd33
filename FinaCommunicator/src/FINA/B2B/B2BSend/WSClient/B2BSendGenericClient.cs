/*
 * Builds a WCF client for the B2B send service. It creates an endpoint whose server identity is
 * checked against the given DNS name, and uses the custom binding from B2BSendCustomBinding. It
 * loads the client certificate from a password-protected file to sign requests and the service
 * certificate from a file to verify replies. The TLS 1.2 setting goes on the process-wide
 * ServicePointManager, so it also affects every other HTTP connection in the process.
 */
using FinaCommunicator.FinaB2BSendService;
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FinaCommunicator.FINA.B2B.B2BSend.WSClient
{
    internal class B2BSendGenericClient
    {
        public eRacunB2BPortTypeClient GetB2BClient(string endpointUrl, string dnsIdentity, string serviceCertificatePath, string clientCertificatePath, string clientCertificatePassword)
        {
            var endpointAddress = new EndpointAddress(new Uri(endpointUrl), EndpointIdentity.CreateDnsIdentity(dnsIdentity), Array.Empty<AddressHeader>());
            // force TLS 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var b2BBinding = new WSSecurity.B2BSendCustomBinding();
            
            var client = new eRacunB2BPortTypeClient(b2BBinding.GetB2BCustomBinding(), endpointAddress);

            // Messages are signed but not encrypted.
            client.Endpoint.Contract.ProtectionLevel = ProtectionLevel.Sign;
            // The X509Certificate2 constructor throws a CryptographicException if the file is
            // missing or unreadable, or if the password is wrong.
            var clientCertificate = new X509Certificate2(clientCertificatePath, clientCertificatePassword);
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;

            var serviceCertificate = new X509Certificate2(serviceCertificatePath);
            client.ClientCredentials.ServiceCertificate.DefaultCertificate = serviceCertificate;
            // A service certificate is accepted if it is in the TrustedPeople store or chains to a
            // trusted root.
            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.PeerOrChainTrust;

            return client;
        }
    }
}
