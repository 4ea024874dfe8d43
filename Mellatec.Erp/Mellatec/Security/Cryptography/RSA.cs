using System;
using System.Security.Cryptography;
using System.Text;

namespace Mellatec.Security.Cryptography
{
    /// <summary>
    /// RSA with keys in the .NET XML key form (RSAKeyValue), as the passport site keeps its private key
    /// (App_Data\PrivateKey.config). A login name and password come encrypted with the public key, Base64 encoded.
    /// </summary>
    public class RSA
    {
        /// <summary>
        /// Decrypts the Base64 text with the XML private key (PKCS#1 v1.5 padding) and reads it as UTF-8.
        /// </summary>
        public string RSADecrypt(string xmlPrivateKey, string encrypted)
        {
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider())
            {
                provider.FromXmlString(xmlPrivateKey);
                byte[] plain = provider.Decrypt(Convert.FromBase64String(encrypted), false);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
