using System;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Keypad codes as the devices hold them: two digits a byte (BCD), so a 6-digit code takes 3
    /// bytes; "123456" is {0x12, 0x34, 0x56}.
    /// </summary>
    public static class KeycodeConverter
    {
        /// <summary>
        /// The digits as BCD bytes, two a byte; at least 3 bytes. Characters that are not digits
        /// count as 0.
        /// </summary>
        public static byte[] ConvertCodeToArray(string code)
        {
            if (code == null)
                code = "";
            code = code.Trim();
            if (code.Length % 2 == 1)
                code += "0";
            int size = Math.Max(3, code.Length / 2);
            byte[] data = new byte[size];
            for (int i = 0; i < code.Length / 2; i++)
                data[i] = (byte)((digit(code[2 * i]) << 4) | digit(code[2 * i + 1]));
            return data;
        }

        /// <summary>
        /// The BCD bytes as the code number, e.g. {0x12, 0x34, 0x56} gives 123456.
        /// </summary>
        public static int ConvertArrayToCode(byte[] data)
        {
            int code = 0;
            if (data == null)
                return code;
            foreach (byte b in data)
                code = code * 100 + ((b >> 4) & 0x0F) * 10 + (b & 0x0F);
            return code;
        }

        /// <summary>
        /// One keypad byte as its key: 0-9 the digit, 10 '*', 11 '#', any other '?'.
        /// </summary>
        public static char ConvertKeycodeByteToChar(byte b)
        {
            if (b <= 9)
                return (char)('0' + b);
            if (b == 10)
                return '*';
            if (b == 11)
                return '#';
            return '?';
        }

        /// <summary>
        /// The master code as it is sent to the device: every byte with its bits inverted.
        /// </summary>
        public static byte[] EncodeMastercode(byte[] data)
        {
            return invert(data);
        }

        /// <summary>
        /// The master code as it came from the device; the reverse of EncodeMastercode.
        /// </summary>
        public static byte[] DecodeMastercode(byte[] data)
        {
            return invert(data);
        }

        private static byte[] invert(byte[] data)
        {
            if (data == null)
                return null;
            byte[] result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
                result[i] = (byte)~data[i];
            return result;
        }

        private static int digit(char c)
        {
            return c >= '0' && c <= '9' ? c - '0' : 0;
        }
    }
}
