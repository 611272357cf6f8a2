/*
 * Decrypts the Base64 connection string read from configuration and computes lowercase hex SHA-1
 * digests.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    //字符串加密解密类
    public static class StringSecurity
    {
        //连接字符串的密钥和向量
        private static readonly byte[] connKey = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("JalmeVex.connString"));
        /// <summary>
        /// The key and IV are hashes of fixed strings: a 32-byte SHA-256 digest serves as the
        /// AES-256 key, and a 16-byte MD5 digest matches the AES block size.
        /// </summary>
        private static readonly byte[] connIV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("JalmeVex.connIV"));

        /// <summary>
        /// 解密配置文件中的连接字符串（AES-256-CBC，Base64）
        /// </summary>
        public static string DecryptConn(string cipherText)
        {
            // Aes.Create defaults to CBC with PKCS7 padding, which the ciphertext must use; bad
            // Base64 throws FormatException, and a wrong key or padding throws
            // CryptographicException.
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(connKey, connIV))
            {
                byte[] cipher = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        /// <summary>
        /// 密码的SHA1散列（UTF-8，小写十六进制）
        /// </summary>
        public static string StringToSHA1Hash(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                StringBuilder sb = new StringBuilder();
                // Each byte becomes two hex digits, giving 40 characters.
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
