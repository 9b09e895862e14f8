/*
 * Encrypts text with AES under a 16-byte key and IV that are fixed when the class loads. Equal
 * inputs therefore give equal Base64 output, so a stored value can be checked by encrypting the
 * candidate again.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace gy
{
    /// <summary>
    /// 加密：固定密钥的 AES，同一明文总得到同一密文（Base64）
    /// </summary>
    public class jiajiemi
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("rj.jiajiemi.key1");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("rj.jiajiemi.iv01");

        public string jiami(string mingwen)
        {
            byte[] data = Encoding.UTF8.GetBytes(mingwen);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(Key, IV))
            {
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
