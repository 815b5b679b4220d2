/*
 * Reinterprets integers as 16-bit or 32-bit two's complement values and back.
 */
using System;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Converters that can change signed number to unsigned
    /// </summary>
    public static class SignedConverter
    {
        /// <summary>
        /// Convert unsigned number to signed
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double toSigned(double value)
        {
            // Above 32767 the result is value minus 65536, so 65535 gives -1 and 32768 gives
            // -32768; smaller values, negatives included, pass through unchanged.
            if (value > 32767)
            {
                value = -(65535 - value);
                value--;
            }

            return value;
        }

        public static int toSigned(int value)
        {
            if (value > 32767)
            {
                value = -(65535 - value);
                value--;
            }

            return value;
        }

        public static long toSigned(long value)
        {
            // The same rule for 32 bits: above 2147483647 the result is value minus 4294967296, so
            // 4294967295 gives -1.
            if (value > 2147483647)
            {
                value = -(4294967295 - value);
                value--;
            }

            return value;
        }

        public static long toUnsigned(long value)
        {
            // Negatives become value plus 65536, so -1 gives 65535; this inverse is always 16-bit,
            // even for the long overload.
            if (value < 0)
            {
                value = 65535 + value;
                value++;
            }

            return value;
        }

        public static double toUnsigned(double value)
        {
            return toUnsigned((long)value);
        }
    }
}
