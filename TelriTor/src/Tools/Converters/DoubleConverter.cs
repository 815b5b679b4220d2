using System.Globalization;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Decimal numbers from text written with a point or a comma.
    /// </summary>
    public static class DoubleConverter
    {
        /// <summary>
        /// The text as a number; "21,5" and "21.5" both give 21.5. Throws when it is no number.
        /// </summary>
        public static double ToDouble(string value)
        {
            return double.Parse(value.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
