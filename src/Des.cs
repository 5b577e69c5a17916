/*
 * Encrypts and decrypts strings with DES: Encrypt turns UTF-8 text into Base64 ciphertext, and
 * Decrypt reverses it. Each uses the UTF-8 bytes of its key string as both key and IV, so a value
 * only decrypts with the same key string. The methods share no state, and any failure surfaces as
 * a CryptographicException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenvoTix.Cashier.Logic
{
    public class Des
    {
        /// <summary>
        /// 加密
        /// </summary>
        public static String Encrypt(String source, String desKey)
        {
            try
            {
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    byte[] buffer = Encoding.UTF8.GetBytes(source);
                    provider.Mode = CipherMode.CBC;
                    // DES takes exactly 8 key bytes, so the key string must encode to 8 UTF-8
                    // bytes, such as eight ASCII characters; otherwise the setter throws and the
                    // catch rewraps it.
                    provider.Key = Encoding.UTF8.GetBytes(desKey);
                    provider.IV = Encoding.UTF8.GetBytes(desKey);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(buffer, 0, buffer.Length);
                            // Pads and writes the last block; before this the final block is not
                            // yet in stream for ToArray.
                            cryptoStream.FlushFinalBlock();
                            return Convert.ToBase64String(stream.ToArray());
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including a bad key length, leaves as a CryptographicException
                // with the original as its inner exception.
                throw new CryptographicException(ex.Message, ex);
            }
        }
        /// <summary>
        /// 解密
        /// </summary>
        public static String Decrypt(String source, String sKey)
        {
            try
            {
                // Input that is not Base64 throws here and is rewrapped by the catch.
                byte[] buffer = Convert.FromBase64String(source);
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    // Mode is left at the provider's default, CBC, which matches Encrypt.
                    provider.Key = Encoding.UTF8.GetBytes(sKey);
                    provider.IV = Encoding.UTF8.GetBytes(sKey);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(buffer, 0, buffer.Length);
                            cryptoStream.FlushFinalBlock();
                        }
                        // Disposing the CryptoStream also closes stream, but ToArray still returns
                        // the written bytes from a closed MemoryStream.
                        return Encoding.UTF8.GetString(stream.ToArray());
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new CryptographicException(ex.Message, ex);
            }
        }


    }
}
