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
                using (DESCryptoServiceProvider left = new DESCryptoServiceProvider())
                {
                    byte[] key = Encoding.UTF8.GetBytes(desKey);
                    byte[] iv = Encoding.UTF8.GetBytes(desKey);
                    byte[] rgbIV = Encoding.UTF8.GetBytes(source);
                    left.Mode = CipherMode.CBC;
                    left.Key = key;
                    left.IV = iv;
                    String tt = "";
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream stream2 = new CryptoStream(stream, left.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            stream2.Write(rgbIV, 0, rgbIV.Length);
                            stream2.FlushFinalBlock();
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
                byte[] buffer1 = Convert.FromBase64String(source);
                using (DESCryptoServiceProvider provider = new DESCryptoServiceProvider())
                {
                    provider.Key = Encoding.UTF8.GetBytes(sKey);
                    provider.IV = Encoding.UTF8.GetBytes(sKey);
                    string tt = "";
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            stream2.Write(buffer1, 0, buffer1.Length);
                            stream2.FlushFinalBlock();
                            stream2.Close();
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
