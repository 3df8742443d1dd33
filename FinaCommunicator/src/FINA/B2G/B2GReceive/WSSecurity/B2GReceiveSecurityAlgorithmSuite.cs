/*
 * Defines the algorithm suite used by the receive binding. Nearly every default is delegated to
 * the framework's Basic256Sha256Rsa15 suite, while the asymmetric signature default is set
 * explicitly to RSA with SHA-256. The support check widens what is accepted: signatures declared
 * with either the RSA-SHA256 or the RSA-SHA1 identifier pass at once, and anything else falls back
 * to the Basic256Sha256Rsa15 check and then to the base class.
 */
using System.ServiceModel.Security;

namespace FinaCommunicator.FINA.B2G.B2GReceive.WSSecurity
{
    public class B2GReceiveSecurityAlgorithmSuite : SecurityAlgorithmSuite
    {
        /// <summary>
        /// Each delegating member forwards to the static Basic256Sha256Rsa15 instance; switching to
        /// another suite means changing every one of these getters and checks.
        /// </summary>
        public override string DefaultAsymmetricKeyWrapAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultAsymmetricKeyWrapAlgorithm; }
        }

        public override string DefaultAsymmetricSignatureAlgorithm
        {
            // This literal is the same identifier that the support check below accepts first.
            get { return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"; }
        }

        public override string DefaultCanonicalizationAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultCanonicalizationAlgorithm; }
        }

        public override string DefaultDigestAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultDigestAlgorithm; }
        }

        public override string DefaultEncryptionAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultEncryptionAlgorithm; }
        }

        public override int DefaultEncryptionKeyDerivationLength
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultEncryptionKeyDerivationLength; }
        }

        public override string DefaultSymmetricKeyWrapAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultSymmetricKeyWrapAlgorithm; }
        }

        public override string DefaultSymmetricSignatureAlgorithm
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultSymmetricSignatureAlgorithm; }
        }

        public override int DefaultSignatureKeyDerivationLength
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultSignatureKeyDerivationLength; }
        }

        public override int DefaultSymmetricKeyLength
        {
            get { return SecurityAlgorithmSuite.Basic256Sha256Rsa15.DefaultSymmetricKeyLength; }
        }

        public override bool IsAsymmetricKeyLengthSupported(int length)
        {
            return SecurityAlgorithmSuite.Basic256Sha256Rsa15.IsAsymmetricKeyLengthSupported(length);
        }

        public override bool IsSymmetricKeyLengthSupported(int length)
        {
            return SecurityAlgorithmSuite.Basic256Sha256Rsa15.IsSymmetricKeyLengthSupported(length);
        }


        public override bool IsAsymmetricSignatureAlgorithmSupported(string algorithm)
        {
            // Exact, case-sensitive comparison: a URI that differs in case or has trailing spaces
            // is not matched here and goes on to the fallbacks.
            if (algorithm == "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256")
            {
                return true;
            }

            if (algorithm == "http://www.w3.org/2000/09/xmldsig#rsa-sha1")
            {
                return true;
            }

            return SecurityAlgorithmSuite.Basic256Sha256Rsa15.IsAsymmetricSignatureAlgorithmSupported(algorithm) ||
                   base.IsAsymmetricSignatureAlgorithmSupported(algorithm);
        }
    }
}
