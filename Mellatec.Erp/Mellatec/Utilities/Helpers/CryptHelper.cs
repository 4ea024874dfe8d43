using System.Security.Cryptography;
using System.Text;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// MD5 digests of text (UTF-8): GetPhpMd5 as PHP's md5() writes it, in lower-case hex, which is
    /// how passwords are stored; GetMd5 in upper-case hex.
    /// </summary>
    public static class CryptHelper
    {
        private static string Hex(string text, string format)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString(format));
                }
                return sb.ToString();
            }
        }

        public static string GetMd5(string text)
        {
            return Hex(text, "X2");
        }

        public static string GetPhpMd5(string text)
        {
            return Hex(text, "x2");
        }
    }
}
