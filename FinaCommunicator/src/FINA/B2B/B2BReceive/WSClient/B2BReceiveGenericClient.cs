/*
 * Builds a WCF client for the receive port type that signs and verifies SOAP messages with X.509
 * certificates. It combines an endpoint address carrying a DNS identity, the custom binding from
 * B2BReceiveCustomBinding and a contract protection level of Sign. It then attaches a client
 * certificate and a service certificate before returning the client.
 */
using FinaCommunicator.FinaB2BReceiveService;
using FinaCommunicator.FINA.B2B.B2BReceive.WSSecurity;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2B.B2BReceive.WSClient
{
    public class B2BReceiveGenericClient
    {

        /// <summary>
        /// Each call reads both certificate files again and returns a new client. A malformed URL
        /// makes new Uri throw, and a missing file or wrong password makes the X509Certificate2
        /// constructor throw.
        /// </summary>
        public FinaInvoiceB2BPortTypeClient GetB2BReceiveGenericClient(string endpointUrl,
            string dnsIdentity,
            string serviceCertificatePath,
            string clientCertificatePath,
            string clientCertificatePassword)
        {
            // Endpoint address and DNS identity.
            var endpoint = new EndpointAddress(new Uri(endpointUrl), EndpointIdentity.CreateDnsIdentity(dnsIdentity));

            // Binding used to communicate with FINA B2BReceive Webservice.
            B2BReceiveCustomBinding mMyBinding = new B2BReceiveCustomBinding();

            // Create a client.
            var mClient = new FinaInvoiceB2BPortTypeClient(mMyBinding.GetFinaCustomBinding(), endpoint)
            {
                Endpoint =
                {
                    Contract =
                    {
                        ProtectionLevel = ProtectionLevel.Sign
                    }
                }
            };

            // The password lets the private key be loaded, which the mutual-certificate binding
            // needs to sign outgoing messages.
            var mClientCertificate = new X509Certificate2(clientCertificatePath, clientCertificatePassword); 

            mClient.ClientCredentials.ClientCertificate.Certificate = mClientCertificate;

            // Only the public certificate is needed here, so no password is passed.
            var mServiceCertificate = new X509Certificate2(serviceCertificatePath); 
    
            mClient.ClientCredentials.ServiceCertificate.DefaultCertificate = mServiceCertificate;

            // ChainTrust accepts the service certificate only if it chains to a trusted root, so a
            // certificate from an unknown issuer fails validation.
            mClient.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;
            
            // The caller owns the returned client and is responsible for closing or aborting it.
            return mClient;
        }

    }
}
