/*
 * Formats a TimeSpan as display text in three layouts. The clock style is hh:mm:ss with an
 * optional day prefix and total-hours suffix. The long style uses full unit names, and the short
 * style uses abbreviated units. Unit words come from Interpreter.GetTranslation by key, so the
 * output language depends on that lookup.
 */
using System;
using TelriTor.Translation;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// To convert time spans
    /// </summary>
    public static class TimeSpanConverter
    {
        /// <summary>
        /// For 1 day, 2 hours, 3 minutes, 4 seconds this builds "1 &lt;days&gt;   02:03:04", and
        /// with cumulative set it appends "   (26 &lt;hours&gt;)".
        /// </summary>
        public static string TimespanToString(TimeSpan ts, bool cumulative)
        {
            string res = "";
            // TotalHours is truncated, so 1 hour 59 minutes counts as 1 and takes the singular
            // word below.
            int totalhours = (int)ts.TotalHours;
            // The day count is written only when at least one whole day is present, and it is not
            // zero-padded.
            if (ts.Days > 0)
            {
                res += ts.Days.ToString() + " " +
                        Interpreter.GetTranslation("txtTimeSpan_days") + "   ";
            }
            // Padding checks the length of the string, so a one-digit component such as 7 becomes
            // "07" and a two-digit one is kept as is.
            if (ts.Hours.ToString().Length == 2)
            {
                res += ts.Hours.ToString();
            }
            else
            {
                res += "0" + ts.Hours.ToString();
            }
            // Hours here are ts.Hours, which leaves out whole days because days are written
            // separately.
            res += ":";
            if (ts.Minutes.ToString().Length == 2)
            {
                res += ts.Minutes.ToString();
            }
            else
            {
                res += "0" + ts.Minutes.ToString();
            }
            res += ":";
            if (ts.Seconds.ToString().Length == 2)
            {
                res += ts.Seconds.ToString();
            }
            else
            {
                res += "0" + ts.Seconds.ToString();
            }
            if (cumulative)
            {
                res += "   (" + totalhours.ToString() + " ";
                // Only a total of exactly 1 takes the singular key; 0 uses the plural.
                if (totalhours != 1)
                {
                    res += Interpreter.GetTranslation("txtTimeSpan_hours") + ")";
                }
                else
                {
                    res += Interpreter.GetTranslation("txtTimeSpan_hour") + ")";
                }
            }
            return res;
        }
        /// <summary>
        /// Shorthand for the clock style without the total-hours suffix.
        /// </summary>
        public static string TimespanToString(TimeSpan ts)
        {
            return TimespanToString(ts, false);
        }

        /// <summary>
        /// Style: 2 days, 3 hours, 5 minutes, 56 seconds
        /// </summary>
        /// <param name="ts"></param>
        /// <returns></returns>
        public static string TimespanToLongString(TimeSpan ts)
        {
            string res = "";
            // The largest non-zero unit starts the text, and every smaller unit follows even when
            // zero: 2 days and 5 seconds gives "2 days, 0 hours, 0 minutes, 5 seconds".
            if (ts.Days > 0)
            {
                // Plural keys are used for every count, including 1.
                res += ts.Days.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_days") + ", ";
                res += ts.Hours.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_hours") + ", ";
                res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_minutes") + ", ";
                res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_seconds");
            }
            else if (ts.Hours > 0)
            {
                res += ts.Hours.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_hours") + ", ";
                res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_minutes") + ", ";
                res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_seconds");
            }
            else if (ts.Minutes > 0)
            {
                res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_minutes") + ", ";
                res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_seconds");
            }
            else
            {
                // A span under one minute, including zero, gives only the seconds part, such as "0
                // seconds".
                res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtTimeSpan_seconds");
            }
            return res;
        }

        /// <summary>
        /// Style: 2 d, 3 h, 5 min, 56 sec
        /// </summary>
        /// <param name="ts"></param>
        /// <returns></returns>
        public static string TimespanToShortString(TimeSpan ts)
        {
            // Defaults to showing days as a separate unit.
            return TimespanToShortString(ts, true);
        }

        /// <summary>
        /// Style: 2 d, 3 h, 5 min, 56 sec; without days: 51 h, 5 min, 56 sec
        /// </summary>
        /// <param name="ts"></param>
        /// <param name="with_days">Show days?</param>
        /// <returns></returns>
        public static string TimespanToShortString(TimeSpan ts, bool with_days)
        {
            string res = "";
            // With days, the unit cascade matches TimespanToLongString but uses abbreviated keys.
            if (with_days)
            {
                if (ts.Days > 0)
                {
                    res += ts.Days.ToString() + " " + Interpreter.GetTranslation("txtDaysShort") + ", ";
                    res += ts.Hours.ToString() + " " + Interpreter.GetTranslation("txtHourShort") + ", ";
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else if (ts.Hours > 0)
                {
                    res += ts.Hours.ToString() + " " + Interpreter.GetTranslation("txtHourShort") + ", ";
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else if (ts.Minutes > 0)
                {
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else
                {
                    // This branch reads the key txtSeconds, while the other branches use
                    // txtSecondShort.
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSeconds");
                }
            }
            else
            {
                if (ts.Days > 0)
                {
                    // Without days, whole days fold into the hour count: 2 days, 3 hours, 5
                    // minutes, 56 seconds gives "51 h, 5 min, 56 sec".
                    int hours = ts.Days * 24;
                    hours += ts.Hours;
                    res += hours.ToString() + " " + Interpreter.GetTranslation("txtHourShort") + ", ";
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else if (ts.Hours > 0)
                {
                    // Under a day, both modes produce the same text.
                    res += ts.Hours.ToString() + " " + Interpreter.GetTranslation("txtHourShort") + ", ";
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else if (ts.Minutes > 0)
                {
                    res += ts.Minutes.ToString() + " " + Interpreter.GetTranslation("txtMinuteShort") + ", ";
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSecondShort");
                }
                else
                {
                    res += ts.Seconds.ToString() + " " + Interpreter.GetTranslation("txtSeconds");
                }
            }
            return res;
        }
    }
}
