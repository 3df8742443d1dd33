/*
 * Round-trips strings through the current and legacy encryption, checks password hashing, and
 * builds connection strings from settings stored in the registry. The connection string test
 * writes encrypted values under LocalMachine and asserts that each write succeeds, so it needs
 * write access there.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Win32;
using Safeguard;
using Xunit;
using Zalnotec.DB.Connections;
using Zalnotec.Enums.Registry;
using Zalnotec.Handlers;

namespace Zalnotec.Tests
{
    public class SettingsAndSecurityTests
    {
        [Fact]
        public void SecurityHandler_DecryptsWhatItEncrypted_AndRefusesOtherInput()
        {
            var encrypted = SecurityHandler.EncryptString("Server=db;Lozinka=šifra");
            // Encrypting the same text twice gives different output, so each call mixes in its own
            // random input and ciphertexts cannot be compared directly.
            Assert.NotEqual(encrypted, SecurityHandler.EncryptString("Server=db;Lozinka=šifra"));
            Assert.Equal("Server=db;Lozinka=šifra", SecurityHandler.DecryptString(encrypted));

            var bytes = Convert.FromBase64String(encrypted);
            // Flipping one bit in the middle of the payload must make decryption throw. Text that
            // was never Base64 ciphertext must throw too.
            bytes[bytes.Length / 2] ^= 1;
            Assert.Throws<CryptographicException>(() => SecurityHandler.DecryptString(Convert.ToBase64String(bytes)));
            Assert.Throws<CryptographicException>(() => SecurityHandler.DecryptString("plain text"));

            var legacy = SecurityHandler.EncryptStringRindaelLegacy("true12345678901", "key");
            Assert.Equal("true12345678901", SecurityHandler.DecryptStringRindaelLegacy(legacy, "key"));
            // The legacy pair takes a key string, and decrypting with a different key must throw
            // rather than return other text.
            Assert.Throws<CryptographicException>(() => SecurityHandler.DecryptStringRindaelLegacy(legacy, "other key"));
        }

        [Fact]
        public void VerifyUserPasswordHashString_AcceptsOnlyTheRightPassword()
        {
            // Item1 and Item2 of the result are passed back unchanged to the verify call as the
            // stored hash and salt.
            var hashAndSalt = LoginHandler.GenerateUserPasswordHashString("Lozinka#2024");

            Assert.True(LoginHandler.VerifyUserPasswordHashString("Lozinka#2024", hashAndSalt.Item1, hashAndSalt.Item2));
            // Changing only the case of the first letter must fail verification.
            Assert.False(LoginHandler.VerifyUserPasswordHashString("lozinka#2024", hashAndSalt.Item1, hashAndSalt.Item2));
        }

        [Fact]
        public void SetupMasterAndReportsConnectionStrings_BuildsFromEncryptedRegistryValues()
        {
            WriteServerSettings("db.local", "1433");
            ConnectionStrings.Zalnotec.SetupMasterAndReportsConnectionStrings();
            Assert.Equal("Server=db.local,1433;Database=ZalnotecMaster;User Id=zalnotec;Password=p4ss;Encrypt=True;", ConnectionStrings.Zalnotec.MasterConnection);
            Assert.Equal("Server=db.local,1433;Database=ZalnotecReports;User Id=zalnotec;Password=p4ss;Encrypt=True;", ConnectionStrings.Zalnotec.ReportsConnection);

            // Port 0 leaves the port out of the server part, and the named instance after the
            // backslash is kept as written.
            WriteServerSettings("db.local\\SQLEXPRESS", "0");
            ConnectionStrings.Zalnotec.SetupMasterAndReportsConnectionStrings();
            // The blank connection has no Database part, and the SqlEncryption value da turns into
            // Encrypt=True in every string.
            Assert.Equal("Server=db.local\\SQLEXPRESS;User Id=zalnotec;Password=p4ss;Encrypt=True;", ConnectionStrings.Zalnotec.BlankConnection);
        }

        private static void WriteServerSettings(string server, string port)
        {
            // Every value is encrypted before it is written, so the connection setup must decrypt
            // each one. The assertion fails the test if any registry write is refused.
            foreach (var (name, value) in new[] { ("SqlServer", server), ("SqlUsername", "zalnotec"), ("SqlPassword", "p4ss"), ("SqlPort", port), ("SqlEncryption", "da") })
                Assert.True(RegistryHandler.WriteRegistryData(RegistryHive.LocalMachine, RegistryKeyEnum.SOFTWARE, RegistrySubKeyLevelOneEnum.Almenix, RegistrySubKeyLevelTwoEnum.Zalnotec, name, SecurityHandler.EncryptString(value)));
        }
    }
}
