using System;
using System.Text;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Keeps texts (master codes) out of plain sight in saved files: each character is mixed with
    /// the key and the result written as Base64.
    /// </summary>
    public static class Encrypter
    {
        /// <summary>
        /// The text mixed with the key, as Base64.
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            return Convert.ToBase64String(mix(Encoding.UTF8.GetBytes(text ?? ""), key));
        }

        /// <summary>
        /// The text Encrypt was given; "" when the value is not from Encrypt.
        /// </summary>
        public static string Decrypt(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
                return "";
            try
            {
                return Encoding.UTF8.GetString(mix(Convert.FromBase64String(value), key));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        private static byte[] mix(byte[] data, string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? " " : key);
            for (int i = 0; i < data.Length; i++)
                data[i] ^= k[i % k.Length];
            return data;
        }
    }
}
