/*
 * Builds the WCF custom binding used by the B2G send client. It stacks three elements in order: a
 * mutual-certificate message security element, a SOAP 1.1 UTF-8 text encoder, and an HTTPS
 * transport that requires a client certificate. WCF expects the transport element last, so the
 * order of the Add calls matters.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;

namespace FinaCommunicator.FINA.B2G.B2GSend.WSSecurity
{
    class B2GSendCustomBinding
    {
        public CustomBinding GetB2GCustomBinding()
        {
            //Create a Custom Binding with the binding elements we require
            CustomBinding customBinding = new CustomBinding();
            customBinding.Name = "B2GCustomBinding";

            // A mutual-certificate duplex element uses certificates on both sides to sign
            // messages, with the WS-Security 1.0 profile named in this enum value.
            AsymmetricSecurityBindingElement securityElement = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(System.ServiceModel.MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);
            securityElement.AllowSerializedSigningTokenOnReply = true;
            // Lax layout accepts security header elements in any order.
            securityElement.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
            // A timestamp is added to the security header of each message.
            securityElement.IncludeTimestamp = true;
            securityElement.DefaultAlgorithmSuite = new B2GSendSecurityAlgorithmSuite();
            // Unsecured responses are not allowed, so every reply must carry security.
            securityElement.EnableUnsecuredResponse = false;
            customBinding.Elements.Add(securityElement);

            // SOAP 1.1 without WS-Addressing, encoded as UTF-8 text.
            TextMessageEncodingBindingElement textEncoding = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8);
            customBinding.Elements.Add(textEncoding);

            //What transport protocol will be used
            var httpsTransportBindingElement = new HttpsTransportBindingElement();
            // The client certificate is also required at the TLS level, in addition to signing
            // messages.
            httpsTransportBindingElement.RequireClientCertificate = true;
            customBinding.Elements.Add(httpsTransportBindingElement);

            return customBinding;
        }
    }
}
