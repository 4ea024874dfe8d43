/*
 * Two static text helpers: one turns escaped angle-bracket entities back into literal brackets,
 * and the other builds a six-character code from cryptographic random bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PelbeRex.CustomerAPI.Common
{
    public class StringHelper
    {

        public static string String2Html(string str)
        {
            // Only &lt; and &gt; are restored, so other entities such as &amp; pass through
            // unchanged.
            str = str.Replace("&lt;", "<");
            str = str.Replace("&gt;", ">");


            return str;
        }

        public static string GetPromotionCode()
        {
            string str = "";
            string chars = "ABCDEFGHIJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
            using (RandomNumberGenerator ran = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 6; i++)
                {
                    ran.GetBytes(buffer);
                    // Each four random bytes form an unsigned number reduced modulo the
                    // 58-character alphabet, so for example 60 gives index 2, which is 'C'.
                    int n = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length);
                    string nstr = chars.Substring(n, 1);
                    str = str + nstr;
                }
            }

            return str;
        }
    }
}
