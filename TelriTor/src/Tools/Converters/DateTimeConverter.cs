using System;
using System.Globalization;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// Dates and times as text.
    /// </summary>
    public static class DateTimeConverter
    {
        /// <summary>
        /// The date and time in the format, with the user's culture (day and month names).
        /// </summary>
        public static string ToString(DateTime dateTime, string format)
        {
            return dateTime.ToString(format, CultureInfo.CurrentCulture);
        }
    }
}
