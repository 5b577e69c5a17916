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
                StringBuilder builder = new StringBuilder();
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    byte[] key = Encoding.UTF8.GetBytes(desKey);
                    byte[] iv = Encoding.UTF8.GetBytes(desKey);
                    byte[] buffer = Encoding.UTF8.GetBytes(source);
                    provider.Mode = CipherMode.CBC;
                    provider.Key = key;
                    provider.IV = iv;
                    String tt = "";
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(buffer, 0, buffer.Length);
                            cryptoStream.FlushFinalBlock();
                            tt = Convert.ToBase64String(stream.ToArray());
                        }
                    }
                    return tt;
                }
            }
            catch (System.Exception ex)
            {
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
                byte[] buffer = Convert.FromBase64String(source);
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    provider.Key = Encoding.UTF8.GetBytes(sKey);
                    provider.IV = Encoding.UTF8.GetBytes(sKey);
                    string tt = "";
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(stream, provider.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(buffer, 0, buffer.Length);
                            cryptoStream.FlushFinalBlock();
                            cryptoStream.Close();
                        }
                        tt = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                    }
                    return tt;
                }
            }
            catch (System.Exception ex)
            {
                throw new CryptographicException(ex.Message, ex);
            }
        }


    }
}
