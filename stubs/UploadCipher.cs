// Replacement for FenriRio's upload encryption: AES-256-CBC with a fixed key of this replacement,
// a random IV in front, Base64. Compiled both into the FenriRio replacement (encrypts) and into the
// backup service replacement (decrypts), so the two share one key and scheme.
using System;
using System.Security.Cryptography;
using System.Text;

namespace FenriRio
{
    internal static class UploadCipher
    {
        static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("templates-backup-upload-key"));

        internal static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        internal static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
