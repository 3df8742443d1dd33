/*
 * Assembles a WCF custom binding from three elements: message security, text encoding and HTTPS
 * transport. They are added top to bottom in that order, with the transport last as a custom
 * binding requires. The security element uses mutual certificates, and
 * B2BReceiveSecurityAlgorithmSuite switches its asymmetric signatures to RSA-SHA256. Verification
 * of incoming signatures still accepts RSA-SHA1.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;

namespace FinaCommunicator.FINA.B2B.B2BReceive.WSSecurity
{
    public class B2BReceiveCustomBinding
    {

        public CustomBinding GetFinaCustomBinding()
        {
            var mBinding = new CustomBinding { Name = "FinaCustomBinding"};
            
            // Mutual certificate duplex means both client and service sign with their own X.509
            // certificates under WS-Security 1.0 and Basic Security Profile 1.0.
            var asymmetricBindingElement = SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(
                MessageSecurityVersion.WSSecurity10WSTrustFebruary2005WSSecureConversationFebruary2005WSSecurityPolicy11BasicSecurityProfile10);
            
            // This lets the service's reply carry its signing certificate inside the message.
            asymmetricBindingElement.AllowSerializedSigningTokenOnReply = true;
            // With Lax layout, security header elements may come in any order.
            asymmetricBindingElement.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
            asymmetricBindingElement.DefaultAlgorithmSuite = new B2BReceiveSecurityAlgorithmSuite();
            // Responses without a security header are rejected rather than accepted.
            asymmetricBindingElement.EnableUnsecuredResponse = false;
            
            mBinding.Elements.Add(asymmetricBindingElement);
            
            // MessageVersion.Soap11 is SOAP 1.1 with no WS-Addressing headers, encoded as UTF-8.
            mBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
            

            // The int.MaxValue cap lifts the default limit on received message size so that large
            // responses are not refused.
            var httpsTransport = new HttpsTransportBindingElement
             {
                 RequireClientCertificate = true, 
                 MaxReceivedMessageSize = int.MaxValue
             };
            
            mBinding.Elements.Add(httpsTransport);

            return mBinding;
        }
    }
   
    
    /// <summary>
    /// Takes every default from Basic256Sha256Rsa15 except the asymmetric signature algorithm,
    /// which becomes RSA-SHA256.
    /// </summary>
    public class B2BReceiveSecurityAlgorithmSuite : SecurityAlgorithmSuite
    {
        
        public override string DefaultAsymmetricKeyWrapAlgorithm => Basic256Sha256Rsa15.DefaultAsymmetricKeyWrapAlgorithm;
        public override string DefaultAsymmetricSignatureAlgorithm => "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"; //SignedXml.XmlDsigRSASHA256Url
        public override string DefaultCanonicalizationAlgorithm => Basic256Sha256Rsa15.DefaultCanonicalizationAlgorithm;
        public override string DefaultDigestAlgorithm => Basic256Sha256Rsa15.DefaultDigestAlgorithm;
        public override string DefaultEncryptionAlgorithm => Basic256Sha256Rsa15.DefaultEncryptionAlgorithm;
        public override int DefaultEncryptionKeyDerivationLength => Basic256Sha256Rsa15.DefaultEncryptionKeyDerivationLength;
        public override string DefaultSymmetricKeyWrapAlgorithm => Basic256Sha256Rsa15.DefaultSymmetricKeyWrapAlgorithm;
        public override string DefaultSymmetricSignatureAlgorithm => Basic256Sha256Rsa15.DefaultSymmetricSignatureAlgorithm;
        public override int DefaultSignatureKeyDerivationLength => Basic256Sha256Rsa15.DefaultSignatureKeyDerivationLength;
        public override int DefaultSymmetricKeyLength => Basic256Sha256Rsa15.DefaultSymmetricKeyLength;

        public override bool IsAsymmetricKeyLengthSupported(int length)
            => Basic256Sha256Rsa15.IsAsymmetricKeyLengthSupported(length);

        public override bool IsSymmetricKeyLengthSupported(int length)
            => Basic256Sha256Rsa15.IsSymmetricKeyLengthSupported(length);

        /// <summary>
        /// An incoming signature passes if it is RSA-SHA256 or RSA-SHA1, or if Basic256Sha256Rsa15
        /// or the base class accepts it.
        /// </summary>
        public override bool IsAsymmetricSignatureAlgorithmSupported(string algorithm) 
            => algorithm == "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" 
               || algorithm == "http://www.w3.org/2000/09/xmldsig#rsa-sha1" 
               || Basic256Sha256Rsa15.IsAsymmetricSignatureAlgorithmSupported(algorithm)
               || base.IsAsymmetricSignatureAlgorithmSupported(algorithm);
    }
}
