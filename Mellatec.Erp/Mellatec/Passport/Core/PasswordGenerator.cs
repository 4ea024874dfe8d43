using System;
using System.Security.Cryptography;
using System.Text;

namespace Mellatec.Passport.Core
{
    /// <summary>
    /// Builds the stored form of a staff user's password: the SHA-256 of the password followed by
    /// the user's salt, in hex. The same password and salt always give the same text, so a
    /// sign-in compares GetStringForSave with the stored User.Password.
    /// </summary>
    public class PasswordGenerator
    {
        public PasswordGenerator(Guid passwordSalt)
            : this(passwordSalt.ToString())
        {
        }

        /// <summary>
        /// The salt as the user's row keeps it (User.PasswordSalt).
        /// </summary>
        public PasswordGenerator(string passwordSalt)
        {
            PasswordSalt = passwordSalt;
        }

        public string PasswordSalt { get; private set; }

        public string PlainTextPassword { get; set; }

        public string GetStringForSave()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes((PlainTextPassword ?? string.Empty) + PasswordSalt));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
