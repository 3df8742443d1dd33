/*
 * Checks that a Base64 PKCS#12 certificate opens with the given password and holds a private key,
 * turning every failure into a false result with a localized message instead of an exception.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Zalnotec.Localization.Validations;

namespace Zalnotec.Handlers
{
    public class CertificateHandler
    {
        /// <summary>
        /// Opens the Base64 PKCS#12 certificate with the password. Item1 is true when it opens and
        /// carries a private key; otherwise Item2 says why.
        /// </summary>
        public Tuple<bool, string> IsX509CertificateAndPasswordMatchedAndHasPrivateKey(string certificateBase64, string password)
        {
            try
            {
                // EphemeralKeySet keeps the key in memory only, so checking leaves nothing in a
                // key store; invalid Base64 throws FormatException, reported by the general catch.
                using (X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(certificateBase64), password, X509KeyStorageFlags.EphemeralKeySet))
                {
                    if (!cert.HasPrivateKey)
                        return new Tuple<bool, string>(false, AppStringValidations.certificateDoesNotHavePrivateKey);
                }
                return new Tuple<bool, string>(true, "");
            }
            catch (CryptographicException)
            {
                // A wrong password or data that is not a PKCS#12 certificate both land here.
                return new Tuple<bool, string>(false, AppStringValidations.certificateAndPasswordDoesNotMatch);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, AppStringValidations.certificateValidationError + " " + ex.Message);
            }
        }
    }
}
