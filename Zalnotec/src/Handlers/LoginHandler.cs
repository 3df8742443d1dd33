/*
 * Offers two password checks. The first encrypts "true" followed by a user's oib with a fixed key
 * through Safeguard's SecurityHandler and later validates a token by decrypting it and comparing
 * the text. The second hashes a password with SHA-256 over the UTF-8 bytes followed by a 4-byte
 * random salt, stored as Base64 hash and salt strings. The public methods delegate to the private
 * SecurityHandlerInternal, which turns any exception into "", false or null. A new
 * SaltedHashImplementation is created for each hash or verify call.
 */
using System;
using System.Security.Cryptography;
using Safeguard;

namespace Zalnotec.Handlers
{
    public static class LoginHandler
    {
        #region RuntimeIDX Password Saltedhash handler

        /// <summary>
        /// The single key for both encrypting and decrypting tokens; a token only validates while
        /// this value is the same one used to generate it.
        /// </summary>
        private static string k3yForIDXSaltedHash = "<IDX_SALTED_HASH_KEY>";

        /// <summary>
        /// A token is valid when it decrypts to exactly "true" + oib; for oib "123" the decrypted
        /// text must be "true123", compared case-sensitively. A failed decryption yields "", which
        /// can never match because the expected text always starts with "true".
        /// </summary>
        public static bool ValidatePasswordIDXSaltedHash(string hash, string oib)
        {
            try
            {
                var decriptedPassText = SecurityHandlerInternal.DecryptPasswordIDXSaltedHash(hash);
                if ("true" + oib == decriptedPassText)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns "" instead of a token if encryption throws.
        /// </summary>
        public static string GeneratePasswordIDXSaltedHash(string korisnikOib)
        {
            return SecurityHandlerInternal.GenerateMasterAdminPasswordIDXSaltedHash(korisnikOib);
        }

        /// <summary>
        /// Data is the plain-text password; Hash and Salt are the Base64 strings produced by
        /// GenerateUserPasswordHashString. Any failure, including invalid Base64, ends as false.
        /// </summary>
        public static bool VerifyUserPasswordHashString(string Data, string Hash, string Salt)
        {
            return SecurityHandlerInternal.VerifyHashString(Data, Hash, Salt);
        }

        /// <summary>
        /// Returns a Tuple of (hash, salt), both Base64, or null if hashing throws, so callers must
        /// check for null before reading Item1 or Item2.
        /// </summary>
        public static Tuple<string, string> GenerateUserPasswordHashString(string plainTextPassword)
        {
            return SecurityHandlerInternal.GetHashAndSaltString(plainTextPassword);
        }

        private static class SecurityHandlerInternal
        {
            public static string DecryptPasswordIDXSaltedHash(string IDXSaltedHash)
            {
                try
                {
                    return SecurityHandler.DecryptStringRindaelLegacy(IDXSaltedHash, k3yForIDXSaltedHash);
                }
                catch
                {
                    return "";
                }
            }

            public static string GenerateMasterAdminPasswordIDXSaltedHash(string korisnikOib)
            {
                try
                {
                    return SecurityHandler.EncryptStringRindaelLegacy("true" + korisnikOib, k3yForIDXSaltedHash);
                }
                catch
                {
                    return "";
                }
            }

            public static bool VerifyHashString(string Data, string Hash, string Salt)
            {
                try
                {
                    SaltedHash.SaltedHashImplementation implementation = new SaltedHash.SaltedHashImplementation();
                    return implementation.VerifyHashString(Data, Hash, Salt);
                }
                catch
                {
                    return false;
                }
            }

            public static Tuple<string, string> GetHashAndSaltString(string plainText)
            {
                try
                {
                    string userSalt = string.Empty;
                    string hash = string.Empty;
                    SaltedHash.SaltedHashImplementation implementation = new SaltedHash.SaltedHashImplementation();
                    implementation.GetHashAndSaltString(plainText, out hash, out userSalt);
                    return new Tuple<string, string>(hash, userSalt);
                }
                catch
                {
                    return null;
                }
            }
        }

        #endregion RuntimeIDX Password Saltedhash handler

        #region Saltedhash utils

        private class SaltedHash
        {
            public SaltedHash()
            {
            }

            public interface IHashProvider
            {
                void GetHashAndSalt(byte[] Data, out byte[] Hash, out byte[] Salt);

                void GetHashAndSaltString(string Data, out string Hash, out string Salt);

                bool VerifyHash(byte[] Data, byte[] Hash, byte[] Salt);

                bool VerifyHashString(string Data, string Hash, string Salt);
            }

            /// <summary>
            /// Hashes data with a random salt appended; the hash algorithm object and salt length
            /// are fixed per instance.
            /// </summary>
            public class SaltedHashImplementation : IHashProvider
            {
                #region Fields

                private readonly HashAlgorithm HashProvider;

                private readonly int SalthLength;

                #endregion Fields

                #region Constructors

                public SaltedHashImplementation(HashAlgorithm HashAlgorithm, int theSaltLength)
                {
                    HashProvider = HashAlgorithm;
                    SalthLength = theSaltLength;
                }

                /// <summary>
                /// Defaults to SHA-256 and a 4-byte salt, giving a 32-byte hash; stored hashes and
                /// salts verify only under these same settings.
                /// </summary>
                public SaltedHashImplementation()
                    : this(SHA256.Create(), 4)
                { }

                #endregion Constructors

                #region Private Methods

                /// <summary>
                /// Hashes Data followed by the first SalthLength bytes of Salt; 3 data bytes and a
                /// 4-byte salt give a 7-byte buffer. A salt shorter than SalthLength makes
                /// Array.Copy throw, and extra salt bytes beyond it are ignored.
                /// </summary>
                private byte[] ComputeHash(byte[] Data, byte[] Salt)
                {
                    byte[] DataAndSalt = new byte[Data.Length + SalthLength];

                    // Copy both the data and the salt into one new array
                    Array.Copy(Data, DataAndSalt, Data.Length);
                    Array.Copy(Salt, 0, DataAndSalt, Data.Length, SalthLength);

                    // Calculate the hash
                    return HashProvider.ComputeHash(DataAndSalt);
                }

                #endregion Private Methods

                #region Methods

                public void GetHashAndSalt(byte[] data, out byte[] hash, out byte[] salt)
                {
                    // Generate the salt
                    salt = new byte[SalthLength];
                    using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                    {
                        // The salt bytes are random and all non-zero.
                        random.GetNonZeroBytes(salt);
                    }
                    hash = ComputeHash(data, salt);
                }

                public void GetHashAndSaltString(string Data, out string Hash, out string Salt)
                {
                    byte[] hashBytes;
                    byte[] saltBytes;

                    // UTF-8 is the encoding VerifyHashString also uses; both sides must encode the
                    // same way or a correct password will not match.
                    GetHashAndSalt(System.Text.Encoding.UTF8.GetBytes(Data), out hashBytes, out saltBytes);

                    // Convert hash and salt to string
                    Hash = Convert.ToBase64String(hashBytes);
                    Salt = Convert.ToBase64String(saltBytes);
                }

                public bool VerifyHash(byte[] Data, byte[] Hash, byte[] Salt)
                {
                    byte[] newHash = ComputeHash(Data, Salt);
                    // The length check keeps the loop index inside newHash.
                    if (newHash.Length != Hash.Length)
                    {
                        return false;
                    }

                    // Compares byte by byte and returns false at the first differing position.
                    for (int i = 0; i < Hash.Length; i++)
                        if (!Hash[i].Equals(newHash[i]))
                        {
                            return false; // Hash is different
                        }

                    return true;
                }

                public bool VerifyHashString(string Data, string Hash, string Salt)
                {
                    // Null hash or salt gives false without decoding. A salt string that decodes
                    // to fewer than four bytes makes ComputeHash throw, which
                    // SecurityHandlerInternal.VerifyHashString turns into false.
                    if (Hash == null || Salt == null)
                    {
                        return false;
                    }
                    byte[] hashbytes = Convert.FromBase64String(Hash);
                    byte[] saltbytes = Convert.FromBase64String(Salt);
                    byte[] databytes = System.Text.Encoding.UTF8.GetBytes(Data);
                    return VerifyHash(databytes, hashbytes, saltbytes);
                }

                #endregion Methods
            }
        }

        #endregion Saltedhash utils
    }
}
