using System;
using System.Globalization;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Reads the dates of imported sheets and makes the millisecond stamps that tasks carry.
    /// </summary>
    public static class DateTimeHelper
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Reads text as a date in the current culture (or the invariant one); throws when it does not read.
        /// </summary>
        public static DateTime GetDateTime(string value)
        {
            DateTime d;
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            throw new FormatException(string.Format("'{0}' is not a date.", value));
        }

        /// <summary>
        /// Reads text as a date in the given culture (e.g. fr-FR for day-first bank sheets).
        /// </summary>
        public static DateTime GetDateTime(string value, CultureInfo culture)
        {
            return DateTime.Parse(value, culture);
        }

        /// <summary>
        /// Milliseconds from 1970-01-01 to the given local time.
        /// </summary>
        public static long ConvertDateTimeIntStampByMillisecond(DateTime time)
        {
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// A nullable date's short date text, or "" when it holds none (AbroadReceiveList compares receipts' days so).
        /// </summary>
        public static string ToShortDateString(this DateTime? value)
        {
            return value.HasValue ? value.Value.ToShortDateString() : "";
        }
    }
}
