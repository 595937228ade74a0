/*
 * Encrypts and decrypts strings with AES under a key derived from a shared secret. The random IV
 * is stored in front of the cipher text and the whole is base64-encoded; DecryptStringAES undoes
 * that layout.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PelnoRio_Logic_Layer
{
    /// <summary>
    /// AES encryption of the network keys saved in profile files. The key is derived from the
    /// caller's shared secret; the text is the base64 of a random IV followed by the cipher text.
    /// </summary>
    public static class PelnoRio_Encrypt
    {
        /// <summary>
        /// The salt is fixed, so the same secret derives the same key in both methods.
        /// </summary>
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("PelnoRio_Profile");

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt))
            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
                MemoryStream ms = new MemoryStream();
                // The IV is written unencrypted before the CryptoStream is attached, so it forms
                // the first bytes of the output.
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                using (StreamWriter sw = new StreamWriter(cs))
                    sw.Write(plainText);
                // ToArray is read after the writers are disposed, which flushes the final padded
                // block; ToArray still works on the closed MemoryStream.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            byte[] bytes = Convert.FromBase64String(cipherText);
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt))
            using (RijndaelManaged aes = new RijndaelManaged())
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
                byte[] iv = new byte[aes.BlockSize / 8];
                // With the default 128-bit block the first 16 bytes are the IV and the rest is the
                // cipher text.
                Array.Copy(bytes, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(bytes, iv.Length, bytes.Length - iv.Length))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs))
                    return sr.ReadToEnd();
            }
        }
    }
}
