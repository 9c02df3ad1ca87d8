/*
 * Encrypts and decrypts byte arrays under a passphrase. Create derives an AES key, an IV and a
 * separate HMAC key from the passphrase alone, so the same passphrase always gives the same key
 * and IV. Encrypt returns the cipher text followed by a 32-byte HMAC-SHA256 tag over it, and
 * Decrypt checks that tag before it decrypts the rest.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// AES with key and IV derived from the passphrase; an HMAC of the cipher text follows it, so
    /// Decrypt of data made with another passphrase throws CryptographicException.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// Fixed salt shared by Encrypt and Decrypt; changing it makes every existing cipher text
        /// fail the MAC check.
        /// </summary>
        private static readonly byte[] SALT = { 0x42, 0x65, 0x6C, 0x72, 0x61, 0x4C, 0x69, 0x6E };
        /// <summary>
        /// Length of an HMAC-SHA256 output, which is the tag appended after the cipher text.
        /// </summary>
        private const int MAC_SIZE = 32;

        public static byte[] Encrypt(byte[] data, string passphrase)
        {
            using (Aes aes = Create(passphrase, out byte[] macKey))
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ms.ToArray so the last padded block gets
                // written. With the default CBC mode and PKCS7 padding, 10 input bytes give 16
                // cipher bytes and a 48-byte result.
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                byte[] cipher = ms.ToArray();
                byte[] result = new byte[cipher.Length + MAC_SIZE];
                Array.Copy(cipher, result, cipher.Length);
                Array.Copy(new HMACSHA256(macKey).ComputeHash(cipher), 0, result, cipher.Length, MAC_SIZE);
                return result;
            }
        }

        public static byte[] Decrypt(byte[] data, string passphrase)
        {
            using (Aes aes = Create(passphrase, out byte[] macKey))
            {
                // Anything shorter than the tag is rejected before hashing; an input of exactly 32
                // bytes passes this check with empty cipher text.
                if (data.Length < MAC_SIZE)
                    throw new CryptographicException("Dati troppo corti");
                int length = data.Length - MAC_SIZE;
                // The tag is checked over the cipher part before any decryption, so a wrong
                // passphrase fails here and not later as a padding error.
                byte[] mac = new HMACSHA256(macKey).ComputeHash(data, 0, length);
                for (int i = 0; i < MAC_SIZE; i++)
                    if (mac[i] != data[length + i])
                        throw new CryptographicException("Passphrase errata o dati danneggiati");
                using (ICryptoTransform dec = aes.CreateDecryptor())
                    return dec.TransformFinalBlock(data, 0, length);
            }
        }

        private static Aes Create(string passphrase, out byte[] macKey)
        {
            // PBKDF2 with 1000 iterations. Successive GetBytes calls continue one output stream,
            // so the order key, IV, MAC key must stay the same for both Encrypt and Decrypt.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(passphrase, SALT, 1000))
            {
                Aes aes = Aes.Create();
                aes.Key = kdf.GetBytes(32);
                aes.IV = kdf.GetBytes(16);
                macKey = kdf.GetBytes(32);
                return aes;
            }
        }
    }
}
