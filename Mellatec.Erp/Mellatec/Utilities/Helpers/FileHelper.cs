using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Helpers on files of the local disk.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// The MD5 fingerprint of the file's bytes as 32 lower-case hex digits, so the same file
        /// uploaded twice gives the same text.
        /// </summary>
        public static string MD5File(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(stream);
                var text = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    text.Append(b.ToString("x2"));
                return text.ToString();
            }
        }
    }
}
