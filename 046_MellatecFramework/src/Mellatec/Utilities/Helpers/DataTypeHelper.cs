using System;
using System.Globalization;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Tolerant conversions of cell values, strings and boxed numbers: null, DBNull, empty text or
    /// text that does not parse gives the type's default (GetXxx) or null (GetXxxNull).
    /// </summary>
    public static class DataTypeHelper
    {
        private static string Text(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }

        public static string GetString(this object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        public static decimal? GetDecimalNull(this object value)
        {
            decimal result;
            var text = Text(value);
            if (text != null && (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result)
                || decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)))
            {
                return result;
            }
            return null;
        }

        public static decimal? GetDecimalNull(this object value, decimal? defaultValue)
        {
            return GetDecimalNull(value) ?? defaultValue;
        }

        public static decimal GetDecimal(this object value)
        {
            return GetDecimalNull(value) ?? 0m;
        }

        public static decimal GetDecimal(this object value, decimal defaultValue)
        {
            return GetDecimalNull(value) ?? defaultValue;
        }

        public static bool IsDecimal(this object value)
        {
            return GetDecimalNull(value).HasValue;
        }

        public static double GetDouble(this object value)
        {
            double result;
            var text = Text(value);
            return text != null && double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0d;
        }

        public static long? GetLongNull(this object value)
        {
            long result;
            var text = Text(value);
            if (text == null)
            {
                return null;
            }
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            var number = GetDecimalNull(text);
            return number.HasValue && number.Value >= long.MinValue && number.Value <= long.MaxValue ? (long?)decimal.Truncate(number.Value) : null;
        }

        public static long? GetLong(this object value, long? defaultValue)
        {
            return GetLongNull(value) ?? defaultValue;
        }

        public static long GetLong(this object value)
        {
            return GetLongNull(value) ?? 0L;
        }

        public static int? GetIntNull(this object value)
        {
            var number = GetLongNull(value);
            return number.HasValue && number.Value >= int.MinValue && number.Value <= int.MaxValue ? (int?)number.Value : null;
        }

        public static int GetInt(this object value)
        {
            return GetIntNull(value) ?? 0;
        }

        public static byte? GetByteNull(this object value)
        {
            var number = GetLongNull(value);
            return number.HasValue && number.Value >= byte.MinValue && number.Value <= byte.MaxValue ? (byte?)number.Value : null;
        }

        public static byte GetByte(this object value)
        {
            return GetByteNull(value) ?? 0;
        }

        public static bool? GetBoolNull(this object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            var text = Text(value);
            if (text == null)
            {
                return null;
            }
            bool result;
            if (bool.TryParse(text, out result))
            {
                return result;
            }
            var number = GetLongNull(text);
            return number.HasValue ? (bool?)(number.Value != 0) : null;
        }

        public static bool GetBool(this object value)
        {
            return GetBoolNull(value) ?? false;
        }

        public static DateTime? GetDateTimeNull(this object value)
        {
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime result;
            var text = Text(value);
            return text != null && DateTime.TryParse(text, out result) ? (DateTime?)result : null;
        }

        public static DateTime GetDateTime(this object value)
        {
            return GetDateTimeNull(value) ?? DateTime.MinValue;
        }

        public static Guid? GetGuidNull(this object value)
        {
            if (value is Guid)
            {
                return (Guid)value;
            }
            Guid result;
            var text = Text(value);
            return text != null && Guid.TryParse(text, out result) ? (Guid?)result : null;
        }

        public static Guid GetGuid(this object value)
        {
            return GetGuidNull(value) ?? Guid.Empty;
        }

        public static bool IsGuid(this object value)
        {
            return GetGuidNull(value).HasValue;
        }
    }
}
