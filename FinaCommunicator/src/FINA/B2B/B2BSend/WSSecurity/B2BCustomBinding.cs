/*
 * Builds the WCF custom binding used by the B2B send client. It stacks three elements in order: a
 * message-security element, text encoding for SOAP 1.1 in UTF-8, and HTTPS transport. WCF needs
 * this order, with security first and transport last, so new elements must go between them. The
 * security element uses B2BSendSecurityAlgorithmSuite, which takes almost every setting from
 * Basic256Sha256Rsa15 but fixes the asymmetric signature algorithm to the RSA-SHA256 URI.
 */
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2B.B2BSend.WSSecurity
{
    internal class B2BSendCustomBinding
    {
        public CustomBinding GetB2BCustomBinding()
        {
            var customBinding = new CustomBinding { Name = "B2BCustomBinding" };

            // Mutual certificate duplex: each side signs with its own X.509 certificate. The
            // client's certificate signs requests, and the service certificate set on the client
            // verifies replies.
            var securityBindingElement = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);
            // Lets the reply carry the token it was signed with serialized inside the message.
            securityBindingElement.AllowSerializedSigningTokenOnReply = true;
            // Lax accepts the security header's elements in any order.
            securityBindingElement.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
            securityBindingElement.IncludeTimestamp = true;
            securityBindingElement.DefaultAlgorithmSuite = new B2BSendSecurityAlgorithmSuite();
            // A reply without security is rejected rather than passed through.
            securityBindingElement.EnableUnsecuredResponse = false;
            customBinding.Elements.Add(securityBindingElement);

            // MessageVersion.Soap11 means SOAP 1.1 with no WS-Addressing headers.
            customBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8));

            // tell the binding you want to use HTTPS
            var httpsBindingElement = new HttpsTransportBindingElement();
            // Requires a client certificate at the TLS level as well, in addition to the message
            // signature.
            httpsBindingElement.RequireClientCertificate = true;
            customBinding.Elements.Add(httpsBindingElement);

            return customBinding;
        }
    }

    /// <summary>
    /// Only DefaultAsymmetricSignatureAlgorithm returns its own value, a literal URI; every other
    /// property and both key-length checks delegate to Basic256Sha256Rsa15.
    /// </summary>
    internal class B2BSendSecurityAlgorithmSuite : SecurityAlgorithmSuite
    {
        public override string DefaultAsymmetricKeyWrapAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultAsymmetricKeyWrapAlgorithm; }
        }

        public override string DefaultAsymmetricSignatureAlgorithm
        {
            get
            {
                return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            }
        }

        public override string DefaultCanonicalizationAlgorithm
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultCanonicalizationAlgorithm;
            }
        }

        public override string DefaultDigestAlgorithm
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultDigestAlgorithm;
            }
        }

        public override string DefaultEncryptionAlgorithm
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultEncryptionAlgorithm;
            }
        }

        public override int DefaultEncryptionKeyDerivationLength
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultEncryptionKeyDerivationLength;
            }
        }

        public override string DefaultSymmetricKeyWrapAlgorithm
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultSymmetricKeyWrapAlgorithm;
            }
        }

        public override string DefaultSymmetricSignatureAlgorithm
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultSymmetricSignatureAlgorithm;
            }
        }

        public override int DefaultSignatureKeyDerivationLength
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultSignatureKeyDerivationLength;
            }
        }

        public override int DefaultSymmetricKeyLength
        {
            get
            {
                return Basic256Sha256Rsa15.DefaultSymmetricKeyLength;
            }
        }

        /// <summary>
        /// Asymmetric key lengths are accepted only if Basic256Sha256Rsa15 accepts them.
        /// </summary>
        public override bool IsAsymmetricKeyLengthSupported(int length)
        {
            return Basic256Sha256Rsa15.IsAsymmetricKeyLengthSupported(length);
        }

        public override bool IsSymmetricKeyLengthSupported(int length)
        {
            return Basic256Sha256Rsa15.IsSymmetricKeyLengthSupported(length);
        }
    }
}
