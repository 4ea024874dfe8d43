using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CE.E_Commerce_System.CommonLib
{
    /// <summary>
    /// DES (CBC, the key's first 8 bytes as key and IV) for the secrets that settings keep encrypted, such as the
    /// alert mailbox's password; text is base64 of the UTF-8 bytes' cipher. Empty text stays empty.
    /// </summary>
    public static class SecurityUtil
    {
        public static string DESDecrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            byte[] keyBytes = Encoding.UTF8.GetBytes((key ?? string.Empty).PadRight(8).Substring(0, 8));
            using (var des = new DESCryptoServiceProvider { Key = keyBytes, IV = keyBytes })
            using (var stream = new MemoryStream())
            {
                using (var crypto = new CryptoStream(stream, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    byte[] input = Convert.FromBase64String(text);
                    crypto.Write(input, 0, input.Length);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
