/*
 * Encrypts and decrypts strings with AES-CBC and checks them with HMAC-SHA256. Each pair of public
 * methods shares the private Encrypt and Decrypt and differs only in where the keys come from. The
 * first pair uses fixed keys, derived once. The other pair derives keys from a passphrase and a
 * random salt, and stores that salt in front of the output. Output is laid out as prefix, IV,
 * ciphertext and MAC, and Decrypt checks the MAC before any decryption.
 */
using System.Security.Cryptography;
using System.Text;

namespace Safeguard
{
    /// <summary>
    /// The program's own encryption of its registry values, settings files (.dislic) and stored
    /// licences: AES-256 in CBC mode with a random IV, authenticated with HMAC-SHA256
    /// (encrypt-then-MAC), keys derived by PBKDF2. Text encrypted by another key or altered in any
    /// way does not decrypt: DecryptString throws a CryptographicException.
    /// </summary>
    public static class SecurityHandler
    {
        private const string ApplicationSecret = "Zalnotec.Safeguard.SecurityHandler/2024";
        private static readonly byte[] ApplicationSalt = Encoding.UTF8.GetBytes("Zalnotec-Safeguard-Salt");
        private const int Iterations = 10000;
        private const int SaltSize = 16;
        private const int IvSize = 16;
        private const int MacSize = 32;
        /// <summary>
        /// Lazy runs the 10000-iteration derivation only on first use and caches the result; its
        /// default mode also lets only one thread build it.
        /// </summary>
        private static readonly Lazy<byte[][]> ApplicationKeys = new Lazy<byte[][]>(() => DeriveKeys(ApplicationSecret, ApplicationSalt));

        /// <summary>Encrypts with the program's own key; Base64 of IV, ciphertext and MAC.</summary>
        public static string EncryptString(string plainText)
        {
            // An empty prefix gives IV, ciphertext and MAC. For "abc", 3 bytes pad to 16, so
            // 16+16+32 = 64 bytes, which is 88 Base64 characters.
            return Convert.ToBase64String(Encrypt(plainText, ApplicationKeys.Value, new byte[0]));
        }

        public static string DecryptString(string cipherText)
        {
            return Decrypt(FromBase64(cipherText), ApplicationKeys.Value, 0);
        }

        /// <summary>Encrypts with a key derived from passPhrase and a random salt; Base64 of salt, IV, ciphertext and MAC.</summary>
        public static string EncryptStringRindaelLegacy(string plainText, string passPhrase)
        {
            // A new salt on each call makes the same text and passphrase encrypt differently;
            // decryption reads the salt back from the first 16 bytes.
            var salt = RandomBytes(SaltSize);
            return Convert.ToBase64String(Encrypt(plainText, DeriveKeys(passPhrase, salt), salt));
        }

        public static string DecryptStringRindaelLegacy(string cipherText, string passPhrase)
        {
            var data = FromBase64(cipherText);
            if (data.Length < SaltSize)
                throw new CryptographicException("The encrypted text is too short.");
            var salt = new byte[SaltSize];
            Buffer.BlockCopy(data, 0, salt, 0, SaltSize);
            // The whole buffer is passed with an offset, so the MAC check also covers the salt.
            return Decrypt(data, DeriveKeys(passPhrase, salt), SaltSize);
        }

        private static byte[] Encrypt(string plainText, byte[][] keys, byte[] prefix)
        {
            if (plainText == null)
                throw new ArgumentNullException(nameof(plainText));
            var iv = RandomBytes(IvSize);
            byte[] cipher;
            using (var aes = CreateAes(keys[0], iv))
            using (var encryptor = aes.CreateEncryptor())
            {
                var plain = Encoding.UTF8.GetBytes(plainText);
                cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
            var result = new byte[prefix.Length + IvSize + cipher.Length + MacSize];
            Buffer.BlockCopy(prefix, 0, result, 0, prefix.Length);
            Buffer.BlockCopy(iv, 0, result, prefix.Length, IvSize);
            Buffer.BlockCopy(cipher, 0, result, prefix.Length + IvSize, cipher.Length);
            using (var hmac = new HMACSHA256(keys[1]))
            {
                // The MAC covers prefix, IV and ciphertext, so changing the salt or IV also fails
                // verification.
                var mac = hmac.ComputeHash(result, 0, result.Length - MacSize);
                Buffer.BlockCopy(mac, 0, result, result.Length - MacSize, MacSize);
            }
            return result;
        }

        private static string Decrypt(byte[] data, byte[][] keys, int offset)
        {
            // For a 64-byte input at offset 0, cipherLength is 16. PKCS7 always adds at least one
            // byte, so a valid ciphertext is a positive multiple of the 16-byte AES block.
            int cipherLength = data.Length - offset - IvSize - MacSize;
            if (cipherLength <= 0 || cipherLength % 16 != 0)
                throw new CryptographicException("The encrypted text is not in the expected form.");
            using (var hmac = new HMACSHA256(keys[1]))
            {
                var mac = hmac.ComputeHash(data, 0, data.Length - MacSize);
                // OR-ing the XOR of every byte pair takes the same steps wherever the first
                // mismatch is, instead of stopping early.
                int difference = 0;
                for (int i = 0; i < MacSize; i++)
                    difference |= mac[i] ^ data[data.Length - MacSize + i];
                if (difference != 0)
                    throw new CryptographicException("The encrypted text was not made with this key or has been altered.");
            }
            // This runs only after the MAC matched, so altered data is rejected before its padding
            // is ever read.
            var iv = new byte[IvSize];
            Buffer.BlockCopy(data, offset, iv, 0, IvSize);
            using (var aes = CreateAes(keys[0], iv))
            using (var decryptor = aes.CreateDecryptor())
            {
                var plain = decryptor.TransformFinalBlock(data, offset + IvSize, cipherLength);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static Aes CreateAes(byte[] key, byte[] iv)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }

        /// <summary>Two 256-bit keys: [0] for AES, [1] for the MAC.</summary>
        private static byte[][] DeriveKeys(string secret, byte[] salt)
        {
            if (secret == null)
                throw new ArgumentNullException(nameof(secret));
            using (var pbkdf2 = new Rfc2898DeriveBytes(secret, salt, Iterations, HashAlgorithmName.SHA256))
            {
                // Two GetBytes calls return consecutive bytes from one derived stream, so the AES
                // key and the MAC key differ.
                return new[] { pbkdf2.GetBytes(32), pbkdf2.GetBytes(32) };
            }
        }

        private static byte[] FromBase64(string text)
        {
            // Empty or non-Base64 input ends in a CryptographicException, the same type a bad MAC
            // or bad length gives.
            if (string.IsNullOrEmpty(text))
                throw new CryptographicException("There is no encrypted text.");
            try
            {
                return Convert.FromBase64String(text);
            }
            catch (FormatException e)
            {
                throw new CryptographicException("The encrypted text is not Base64.", e);
            }
        }

        private static byte[] RandomBytes(int count)
        {
            var bytes = new byte[count];
            // The IV and the salt come from a cryptographic generator, because both must be
            // unpredictable.
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return bytes;
        }
    }
}
