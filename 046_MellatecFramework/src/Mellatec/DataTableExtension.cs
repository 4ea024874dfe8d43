using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Mellatec
{
    /// <summary>
    /// Maps the rows of a DataTable (DB.GetData, DataSet.Tables[n]) onto objects: one T a row,
    /// each writable property set from the column of the same name (case ignored). Columns with
    /// no property, and properties with no column or a DBNull value, are skipped.
    /// </summary>
    public static class DataTableExtension
    {
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            if (table == null)
            {
                return list;
            }
            var properties = new List<KeyValuePair<DataColumn, PropertyInfo>>();
            foreach (DataColumn column in table.Columns)
            {
                var property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    properties.Add(new KeyValuePair<DataColumn, PropertyInfo>(column, property));
                }
            }
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (var pair in properties)
                {
                    var value = row[pair.Key];
                    if (value == null || value == DBNull.Value)
                    {
                        continue;
                    }
                    pair.Value.SetValue(item, ConvertTo(value, pair.Value.PropertyType), null);
                }
                list.Add(item);
            }
            return list;
        }

        private static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            }
            if (target == typeof(Guid))
            {
                return new Guid(value.ToString());
            }
            if (target == typeof(bool) && value is string)
            {
                var text = ((string)value).Trim();
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (value is IConvertible)
            {
                return Convert.ChangeType(value, target);
            }
            var converter = TypeDescriptor.GetConverter(target);
            return converter.ConvertFrom(value.ToString());
        }
    }
}
