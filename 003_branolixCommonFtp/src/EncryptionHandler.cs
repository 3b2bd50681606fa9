using System;
using System.Security.Cryptography;
using System.Text;

namespace branolix.Common.Ftp
{
    /// <summary>
    /// Encrypts short texts such as stored passwords with AES. Key and IV are derived from the key
    /// string and the salt string (PBKDF2), so the same key and salt decrypt the text again. The
    /// result is Base64 text. An empty or null text stays as it is, so a blanked password reads
    /// back as empty.
    /// </summary>
    public class EncryptionHandler
    {
        public static string Encrypt(string text, string salt, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (Aes aes = CreateAes(salt, key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string text, string salt, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            using (Aes aes = CreateAes(salt, key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        static Aes CreateAes(string salt, string key)
        {
            Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, Encoding.UTF8.GetBytes(salt), 1000);
            Aes aes = Aes.Create();
            aes.Key = derived.GetBytes(32);
            aes.IV = derived.GetBytes(16);
            return aes;
        }
    }
}
