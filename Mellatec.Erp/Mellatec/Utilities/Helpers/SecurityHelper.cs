using System.Security.Cryptography;
using System.Text;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Secrets made for customers: temporary passwords and activation codes.
    /// </summary>
    public static class SecurityHelper
    {
        // Letters and digits that can't be taken for one another when read (no 0/O, 1/l/I).
        private const string Characters = "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        /// <summary>
        /// A random password of the length, drawn from a cryptographic random source.
        /// </summary>
        public static string GetRandomPassword(int length)
        {
            byte[] bytes = new byte[length];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            StringBuilder sb = new StringBuilder(length);
            foreach (byte b in bytes)
            {
                sb.Append(Characters[b % Characters.Length]);
            }
            return sb.ToString();
        }
    }
}
