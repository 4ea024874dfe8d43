/*
 * Turns a string's UTF-8 bytes into the 32-character lowercase hex MD5 digest. Both methods give
 * the same text for the same input, and null input throws from GetBytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace Mellatec.Email.Core.Notify
{
    public class MD5Helper
    {
        public static string MD5EncodingOnly(string content)
        {
            MD5 md5 = MD5.Create();

            byte[] from = UTF8Encoding.UTF8.GetBytes(content);

            byte[] to = md5.ComputeHash(from);

            StringBuilder sb = new StringBuilder();

            foreach (byte c in to)

            {
                // x2 pads each byte to two lowercase digits, e.g. 10 becomes "0a".
                sb.Append(c.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string GetUtf8Md5(string input)
        {
            byte[] hashValue, input_bytes;
            input_bytes = Encoding.UTF8.GetBytes(input);
            try
            {
                System.Security.Cryptography.MD5CryptoServiceProvider md5Hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
                hashValue = md5Hasher.ComputeHash(input_bytes);
                string strResult = "";
                foreach (byte b in hashValue)
                {
                    // Convert.ToString(b, 16) drops the leading zero, so 10 gives "a" and is
                    // padded here to "0a", matching the x2 format used above.
                    if (b < 16)
                    {
                        strResult += "0" + Convert.ToString(b, 16);
                    }
                    else
                    {
                        strResult += Convert.ToString(b, 16);
                    }
                }                
                return strResult;
            }
            catch
            {
                throw;
            }
        }
    }
}
