/*
 * Turns query results into typed objects by reflection, with no state kept between calls. Both
 * ToList overloads, ToEntityList and ToEntity send each row through ToObject. ToObject picks the
 * properties that can take a column and passes every non-null cell to ChangeType, which converts
 * it to the property's type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Mellatec
{
    /// <summary>
    /// Fills objects from query results: each writable property takes the column of the same name
    /// (any case); DBNull and missing columns leave the property as the constructor set it.
    /// </summary>
    public static class DataRowConvertExtensions
    {
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            // A null table gives an empty list rather than null or an exception; the DataRow[]
            // overload below does the same.
            if (table == null)
            {
                return list;
            }
            foreach (DataRow row in table.Rows)
            {
                list.Add(ToObject<T>(row));
            }
            return list;
        }

        public static List<T> ToList<T>(this DataRow[] rows) where T : new()
        {
            var list = new List<T>();
            if (rows == null)
            {
                return list;
            }
            foreach (DataRow row in rows)
            {
                list.Add(ToObject<T>(row));
            }
            return list;
        }

        /// <summary>
        /// Every row as a T, as ToList does.
        /// </summary>
        public static List<T> ToEntityList<T>(this DataTable table) where T : new()
        {
            return ToList<T>(table);
        }

        /// <summary>
        /// The first row as a T, or default(T) when the table has no rows.
        /// </summary>
        public static T ToEntity<T>(this DataTable table) where T : new()
        {
            // Only the first row is read; any further rows are ignored.
            if (table == null || table.Rows.Count == 0)
            {
                return default(T);
            }
            return ToObject<T>(table.Rows[0]);
        }

        private static T ToObject<T>(DataRow row) where T : new()
        {
            var item = new T();
            var columns = row.Table.Columns;
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexer properties are skipped because SetValue with a null index array would
                // throw for them.
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || !columns.Contains(property.Name))
                {
                    continue;
                }
                object value = row[property.Name];
                if (value == null || value == DBNull.Value)
                {
                    continue;
                }
                // Conversion failures are not caught, so a cell "abc" bound to an int property
                // throws and aborts the whole list.
                property.SetValue(item, ChangeType(value, property.PropertyType), null);
            }
            return item;
        }

        private static object ChangeType(object value, Type type)
        {
            // Nullable targets are unwrapped, so an int? property converts to int and the boxed
            // result still assigns.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                // Strings are parsed by member name, ignoring case; numeric cells map by value, so
                // 2 gives the member whose value is 2.
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, value);
            }
            if (target == typeof(Guid))
            {
                // A byte[] cell must hold exactly 16 bytes for the Guid constructor; anything else
                // is parsed from its text.
                return value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
            }
            if (target == typeof(bool) && value is string)
            {
                var text = ((string)value).Trim();
                // Only "1" or "true" (any case, trimmed) give true; every other string, "yes"
                // included, gives false instead of throwing.
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (target == typeof(string))
            {
                return value.ToString();
            }
            // The invariant culture lets "1.5" parse the same on every machine; decimal 2.5 into
            // int rounds to even, giving 2.
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
