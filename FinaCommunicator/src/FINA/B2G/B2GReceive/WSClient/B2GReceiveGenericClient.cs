/*
 * Creates a configured but unopened client proxy for the receiving-side web service. The endpoint
 * address carries a DNS identity, the binding comes from B2GReceiveCustomBinding, and the contract
 * is set to sign messages without encrypting them. The client certificate is loaded from a
 * password-protected file; the service certificate is loaded from a file both as the default
 * service certificate and as the one certificate the custom validator matches against. Opening,
 * using and closing the client is left to the caller.
 */
using FinaCommunicator.FINA.B2G.B2GReceive.WSSecurity;
using FinaCommunicator.FinaB2GReceiveService;
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2G.B2GReceive.WSClient;

    public class B2GReceiveGenericClient
    {
        public FinaInvoiceB2GPortTypeClient GetB2GReceiveGenericClient(
            string endpointUrl,
            string dnsIdentity,
            string serviceCertificatePath,
            string clientCertificatePath,
            string clientCertificatePassword
            )
        {
            // WCF checks this DNS identity against the service certificate, so the identity string
            // must match that certificate's name, not the URL host.
            var address = new EndpointAddress(new Uri(endpointUrl), EndpointIdentity.CreateDnsIdentity(dnsIdentity));

            var mB2GReceiveCustomBinding = new B2GReceiveCustomBinding();

            // client kreira
            var client = new FinaInvoiceB2GPortTypeClient(mB2GReceiveCustomBinding.GetFinaCustomBinding(), address)
            {
                Endpoint = { Contract = { ProtectionLevel = ProtectionLevel.Sign } }
            };

            // cita i instalira client certifikat
            var clientCertificate = new X509Certificate2(clientCertificatePath, clientCertificatePassword);
            // The file must hold the private key, since this certificate signs outgoing messages;
            // a wrong path or password throws here before any call is made.
            client.ClientCredentials.ClientCertificate.Certificate = clientCertificate;

            // cita i instalira certifikat od servisa
            var serviceCertificate = new X509Certificate2(serviceCertificatePath);
            client.ClientCredentials.ServiceCertificate.DefaultCertificate = serviceCertificate;

            client.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.Custom;
            // The validator compares thumbprints ignoring case, so differences in hex letter case
            // do not matter; any other presented certificate throws
            // SecurityTokenValidationException and the response is rejected.
            client.ClientCredentials.ServiceCertificate.Authentication.CustomCertificateValidator = new PinnedCertificateValidator(serviceCertificate);

            return client;
        }

        private class PinnedCertificateValidator : X509CertificateValidator
        {
            private readonly X509Certificate2 expectedCertificate;

            public PinnedCertificateValidator(X509Certificate2 expectedCertificate)
            {
                this.expectedCertificate = expectedCertificate;
            }

            public override void Validate(X509Certificate2 certificate)
            {
                if (certificate != null && !string.Equals(certificate.Thumbprint, expectedCertificate.Thumbprint, StringComparison.OrdinalIgnoreCase))
                {
                    throw new SecurityTokenValidationException("The service certificate does not match the configured service certificate.");
                }
            }
        }
}
