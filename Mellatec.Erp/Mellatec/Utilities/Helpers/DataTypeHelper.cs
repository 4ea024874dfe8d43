/*
 * Converts loosely typed values to numbers, dates, Guids and booleans without throwing. Most
 * readers go through Text, which turns null, DBNull and blank input into null. The int, long and
 * byte readers go through GetDecimalNull, so they share its parsing rules. They also give null or
 * the default for out-of-range values instead of wrapping.
 */
using System;
using System.Globalization;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Reads values of data rows, settings and posted fields: null, DBNull and text that does not
    /// read as the type give the default (or null for the Get…Null forms).
    /// Callers use them both as DataTypeHelper.GetInt(x) and as x.GetInt().
    /// </summary>
    public static class DataTypeHelper
    {
        private static string Text(object value)
        {
            if (value == null || value is DBNull)
                return null;
            // Invariant culture and trimming make " 12.5 " read as 12.5 whatever the thread's
            // culture is. Whitespace-only input counts as missing.
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            return s.Length == 0 ? null : s;
        }

        public static int GetInt(this object value)
        {
            return GetInt(value, 0);
        }

        /// <summary>
        /// A null defaultValue gives 0.
        /// </summary>
        public static int GetInt(this object value, int? defaultValue)
        {
            return GetIntNull(value) ?? defaultValue.GetValueOrDefault();
        }

        public static int? GetIntNull(this object value)
        {
            decimal? d = GetDecimalNull(value);
            // The range is checked before the cast, so 3000000000 gives null instead of
            // overflowing. A value of 12.7 passes and is truncated to 12 by the cast.
            if (d.HasValue && d.Value >= int.MinValue && d.Value <= int.MaxValue)
                return (int)d.Value;
            return null;
        }

        /// <summary>
        /// Unlike GetInt, the result stays nullable: with no readable value and a null default, it
        /// returns null.
        /// </summary>
        public static long? GetLong(this object value, long? defaultValue)
        {
            return GetLongNull(value) ?? defaultValue;
        }

        public static long? GetLongNull(this object value)
        {
            decimal? d = GetDecimalNull(value);
            if (d.HasValue && d.Value >= long.MinValue && d.Value <= long.MaxValue)
                return (long)d.Value;
            return null;
        }

        public static byte GetByte(this object value)
        {
            return GetByteNull(value).GetValueOrDefault();
        }

        public static byte? GetByteNull(this object value)
        {
            return GetByteNull(value, null);
        }

        public static byte? GetByteNull(this object value, byte? defaultValue)
        {
            decimal? d = GetDecimalNull(value);
            // A value of 256 or -1 is out of range and gives defaultValue, not a wrapped byte.
            if (d.HasValue && d.Value >= byte.MinValue && d.Value <= byte.MaxValue)
                return (byte)d.Value;
            return defaultValue;
        }

        public static decimal GetDecimal(this object value)
        {
            return GetDecimal(value, 0m);
        }

        public static decimal GetDecimal(this object value, decimal? defaultValue)
        {
            return GetDecimalNull(value) ?? defaultValue.GetValueOrDefault();
        }

        public static decimal? GetDecimalNull(this object value)
        {
            // Decimals are returned as they are, and booleans as 1 or 0. Other numeric types are
            // read back from their invariant text.
            if (value is decimal)
                return (decimal)value;
            if (value is bool)
                return (bool)value ? 1m : 0m;
            string s = Text(value);
            decimal d;
            // NumberStyles.Any accepts thousands separators and exponents, so "1,234.5" reads as
            // 1234.5.
            if (s != null && decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return null;
        }

        public static decimal? GetDecimalNull(this object value, decimal? defaultValue)
        {
            return GetDecimalNull(value) ?? defaultValue;
        }

        public static bool IsDecimal(this object value)
        {
            return GetDecimalNull(value).HasValue;
        }

        public static double GetDouble(this object value)
        {
            // This does not go through GetDecimalNull, so a boolean gives 0 and values beyond
            // decimal's range still parse.
            string s = Text(value);
            double d;
            if (s != null && double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return 0d;
        }

        public static DateTime GetDateTime(this object value)
        {
            return GetDateTimeNull(value) ?? DateTime.MinValue;
        }

        public static DateTime? GetDateTimeNull(this object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            string s = Text(value);
            DateTime d;
            // The current culture is tried first, so an ambiguous text such as 03/04 follows the
            // server's culture. The invariant culture is only a fallback.
            if (s != null && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)))
                return d;
            return null;
        }

        public static Guid GetGuid(this object value)
        {
            // Use GetGuidNull or IsGuid where a missing value must be told apart from the default.
            return GetGuidNull(value) ?? Guid.Empty;
        }

        public static Guid? GetGuidNull(this object value)
        {
            if (value is Guid)
                return (Guid)value;
            string s = Text(value);
            Guid g;
            if (s != null && Guid.TryParse(s, out g))
                return g;
            return null;
        }

        public static bool IsGuid(this object value)
        {
            return GetGuidNull(value).HasValue;
        }

        public static bool GetBool(this object value)
        {
            return GetBoolNull(value).GetValueOrDefault();
        }

        /// <summary>
        /// True and False as text, or a number: any number but 0 reads as true.
        /// </summary>
        public static bool? GetBoolNull(this object value)
        {
            if (value is bool)
                return (bool)value;
            string s = Text(value);
            bool b;
            // Text is tried first, and bool.TryParse ignores case, so "TRUE" and "false" both
            // parse. Otherwise any readable number counts: "0" reads as false and "2" as true.
            if (s != null && bool.TryParse(s, out b))
                return b;
            decimal? d = GetDecimalNull(value);
            if (d.HasValue)
                return d.Value != 0m;
            return null;
        }

        public static string GetString(this object value)
        {
            // Unlike the other readers, this neither trims nor uses invariant formatting. It
            // returns the value's own ToString, and null or DBNull give an empty string.
            if (value == null || value is DBNull)
                return string.Empty;
            return value.ToString();
        }
    }
}
