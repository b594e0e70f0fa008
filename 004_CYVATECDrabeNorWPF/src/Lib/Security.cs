using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CYVATEC.DrabeNor.Library
{
    /// <summary>
    /// DES 加解密（記住的密碼存入 Data/UserInfo.xml 前加密）
    /// </summary>
    public class Security
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("DrabeNor");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("CYVATEC!");

        /// <summary>
        /// DES 加密
        /// </summary>
        /// <param name="text">明文</param>
        /// <returns>Base64 密文</returns>
        public static string DESEncrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// DES 解密
        /// </summary>
        /// <param name="text">Base64 密文</param>
        /// <returns>明文</returns>
        public static string DESDecrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Convert.FromBase64String(text);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
