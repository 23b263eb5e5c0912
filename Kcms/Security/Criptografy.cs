using System.Security.Cryptography;
using System.Text;

namespace Kcms.Security
{
    public static class Criptografy
    {
        /// <summary>
        /// One-way form of a password (SHA-256 of its UTF-8 bytes, 64 hex digits): it is what is
        /// stored, and a typed password is checked by comparing its Crypto with the stored one.
        /// </summary>
        public static string Crypto(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("X2"));
                return hex.ToString();
            }
        }
    }
}
