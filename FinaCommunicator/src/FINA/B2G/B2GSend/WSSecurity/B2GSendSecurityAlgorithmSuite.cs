/*
 * Configures the WS-Security algorithms for sending to the B2G service by subclassing
 * SecurityAlgorithmSuite. Every member except the asymmetric signature forwards to the static
 * Basic256Sha256Rsa15 suite, so whatever that suite returns is used unchanged.
 */
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2G.B2GSend.WSSecurity
{
    /// <summary>
    /// Uses Basic256Sha256Rsa15 for everything except the asymmetric signature, which is fixed as
    /// RSA-SHA256.
    /// </summary>
    internal class B2GSendSecurityAlgorithmSuite : SecurityAlgorithmSuite
    {
        public override string DefaultAsymmetricKeyWrapAlgorithm => Basic256Sha256Rsa15.DefaultAsymmetricKeyWrapAlgorithm;

        /// <summary>
        /// This is the only member not forwarded: it is a literal URI, so the signature algorithm
        /// stays RSA-SHA256 even if the base suite's own value differs.
        /// </summary>
        public override string DefaultAsymmetricSignatureAlgorithm => "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

        public override string DefaultCanonicalizationAlgorithm => Basic256Sha256Rsa15.DefaultCanonicalizationAlgorithm;

        public override string DefaultDigestAlgorithm => Basic256Sha256Rsa15.DefaultDigestAlgorithm;

        public override string DefaultEncryptionAlgorithm => Basic256Sha256Rsa15.DefaultEncryptionAlgorithm;

        public override int DefaultEncryptionKeyDerivationLength => Basic256Sha256Rsa15.DefaultEncryptionKeyDerivationLength;

        public override string DefaultSymmetricKeyWrapAlgorithm => Basic256Sha256Rsa15.DefaultSymmetricKeyWrapAlgorithm;

        public override string DefaultSymmetricSignatureAlgorithm => Basic256Sha256Rsa15.DefaultSymmetricSignatureAlgorithm;

        public override int DefaultSignatureKeyDerivationLength => Basic256Sha256Rsa15.DefaultSignatureKeyDerivationLength;

        public override int DefaultSymmetricKeyLength => Basic256Sha256Rsa15.DefaultSymmetricKeyLength;

        /// <summary>
        /// Key-length checks are forwarded too, so the only key sizes accepted are the ones
        /// Basic256Sha256Rsa15 accepts.
        /// </summary>
        public override bool IsAsymmetricKeyLengthSupported(int length) => Basic256Sha256Rsa15.IsAsymmetricKeyLengthSupported(length);

        public override bool IsSymmetricKeyLengthSupported(int length) => Basic256Sha256Rsa15.IsSymmetricKeyLengthSupported(length);
    }
}
