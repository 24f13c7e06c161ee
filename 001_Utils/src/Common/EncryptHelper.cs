/*
 * Provides reversible DES encryption of strings to a Base64 form, plus an MD5 hex digest. Encrypt
 * and Dncrypt share the static strKey and strIV, so text encrypted under one key and IV pair
 * decrypts only while that same pair is set.
 */
using System.Security.Cryptography;
using System.Text;

namespace Utils.Common
{
    public class EncryptHelper
    {
        /// <summary>
        /// 钥匙
        /// </summary>
        public static string strKey = "abcdefgh";
        /// <summary>
        /// 偏移量
        /// </summary>
        public static string strIV = "ijklmnop";
        public static string Encrypt(string str)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            System.IO.MemoryStream MStream = new System.IO.MemoryStream();

            var provider = new DESCryptoServiceProvider();
            // DES needs an 8-byte key and an 8-byte IV, so strKey and strIV must each encode to
            // exactly 8 UTF-8 bytes, or the property setter throws.
            provider.Key = System.Text.Encoding.UTF8.GetBytes(strKey);
            provider.IV = System.Text.Encoding.UTF8.GetBytes(strIV);
            CryptoStream cStream = new CryptoStream(MStream, provider.CreateEncryptor(), CryptoStreamMode.Write);
            cStream.Write(bytes, 0, bytes.Length);
            cStream.FlushFinalBlock();
            // Every '+' in the Base64 output is swapped for '%', e.g. "ab+c" becomes "ab%c";
            // Dncrypt swaps it back before decoding.
            return System.Convert.ToBase64String(MStream.ToArray()).Replace("+","%");
        }

        public static string Dncrypt(string str)
        {
            str =  str.Replace("%", "+");
            byte[] bytes = System.Convert.FromBase64String(str);
            System.IO.MemoryStream MStream = new System.IO.MemoryStream();
            var provider = new DESCryptoServiceProvider();
            provider.Key = System.Text.Encoding.UTF8.GetBytes(strKey);
            provider.IV = System.Text.Encoding.UTF8.GetBytes(strIV);
            CryptoStream cStream = new CryptoStream(MStream, provider.CreateDecryptor(), CryptoStreamMode.Write);
            cStream.Write(bytes, 0, bytes.Length);
            cStream.FlushFinalBlock();
            return System.Text.Encoding.UTF8.GetString(MStream.ToArray());
        }

        /// <summary>
        /// 获取HASH
        /// </summary>
        /// <returns></returns>
        public static string GetHash(string str)
        {
            // Uses Encoding.Default rather than the UTF-8 used by Encrypt, and emits 32 lowercase
            // hex digits, two per MD5 byte.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
            var md5 = MD5.Create();
            var hash = md5.ComputeHash(bytes);
            var sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
        private static void Test(string str)
        {
            var a = EncryptHelper.Encrypt(str);
            var b = EncryptHelper.Dncrypt(a);
        }
    }
}
