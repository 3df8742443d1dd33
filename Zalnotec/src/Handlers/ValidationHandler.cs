using System;
using System.Linq;
using System.Net.Mail;

namespace Zalnotec.Handlers
{
    public static class ValidationHandler
    {
        /// <summary>
        /// An OIB is 11 digits whose last one is the ISO 7064 MOD 11,10 check digit of the first ten.
        /// </summary>
        public static bool CheckOib(string oib)
        {
            if (oib == null || oib.Length != 11 || !oib.All(c => c >= '0' && c <= '9'))
                return false;

            int product = 10;
            for (int i = 0; i < 10; i++)
            {
                product = (product + (oib[i] - '0')) % 10;
                if (product == 0) product = 10;
                product = product * 2 % 11;
            }
            int control = 11 - product;
            if (control == 10) control = 0;
            return control == oib[10] - '0';
        }

        /// <summary>
        /// A single plain address (no display name), as MailAddress reads it.
        /// </summary>
        public static bool CheckEmail(string email)
        {
            try
            {
                return !string.IsNullOrWhiteSpace(email) && new MailAddress(email).Address == email;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// ISO 13616: a country code, two check digits and up to 30 letters or digits (spaces of the
        /// printed form ignored); moved to the end with letters as 10..35, the number leaves 1 modulo 97.
        /// </summary>
        public static bool CheckIbanNumber(string iban)
        {
            string s = (iban ?? "").Replace(" ", "").ToUpperInvariant();
            if (s.Length < 15 || s.Length > 34 || !char.IsLetter(s[0]) || !char.IsLetter(s[1]) || !char.IsDigit(s[2]) || !char.IsDigit(s[3])
                || !s.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z')))
                return false;

            int remainder = 0;
            foreach (char c in s.Substring(4) + s.Substring(0, 4))
                remainder = char.IsDigit(c) ? (remainder * 10 + (c - '0')) % 97 : (remainder * 100 + (c - 'A' + 10)) % 97;
            return remainder == 1;
        }
    }
}
