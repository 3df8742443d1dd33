using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Zalnotec.Handlers
{
    public static class ChecksumHandler
    {
        /// <summary>
        /// MD5 of the UTF-8 bytes of the text, as 32 lower-case hex digits.
        /// </summary>
        public static string CalculateStringMD5Sum(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// MD5 of the file's content, as 32 lower-case hex digits.
        /// </summary>
        public static string CalculateFileMD5Sum(string filePath)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(filePath))
            {
                return ToHex(md5.ComputeHash(stream));
            }
        }

        private static string ToHex(byte[] hash)
        {
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
