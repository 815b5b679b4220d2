using System;
using System.Globalization;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Numbers as hex text without "0x", upper case: a byte as 2 digits, wider numbers as at least
    /// 4 digits.
    /// </summary>
    public static class HexConverter
    {
        /// <summary>
        /// The byte as 2 hex digits, e.g. 10 gives "0A".
        /// </summary>
        public static string toHex(byte value)
        {
            return value.ToString("X2");
        }

        /// <summary>
        /// The number as 4 hex digits, e.g. 0x3C01 gives "3C01".
        /// </summary>
        public static string toHex(short value)
        {
            return value.ToString("X4");
        }

        /// <summary>
        /// The number as 4 hex digits, e.g. 16934 gives "4226".
        /// </summary>
        public static string toHex(ushort value)
        {
            return value.ToString("X4");
        }

        /// <summary>
        /// The number as at least 4 hex digits, e.g. 28672 gives "7000".
        /// </summary>
        public static string toHex(int value)
        {
            return value.ToString("X4");
        }

        /// <summary>
        /// The number as at least 4 hex digits.
        /// </summary>
        public static string toHex(uint value)
        {
            return value.ToString("X4");
        }

        /// <summary>
        /// The hex text (with or without "0x") as a number; 0 when it is not hex.
        /// </summary>
        public static long HexToInt(string hex)
        {
            if (string.IsNullOrEmpty(hex))
                return 0;
            hex = hex.Trim();
            if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                hex = hex.Substring(2);
            long value;
            long.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}
