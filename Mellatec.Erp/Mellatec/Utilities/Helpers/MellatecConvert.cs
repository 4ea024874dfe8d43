using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Fills models from query results: each column sets the writable property of the same name
    /// (case ignored); DBNull leaves the property at its default, other values are converted to its type.
    /// </summary>
    public static class MellatecConvert
    {
        public static T ToModel<T>(DataRow row) where T : new()
        {
            if (row == null)
                return default(T);
            T model = new T();
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite)
                    continue;
                object value = row[column];
                if (value == null || value is DBNull)
                    continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type.IsEnum)
                    value = Enum.ToObject(type, value);
                else if (type == typeof(Guid) && !(value is Guid))
                    value = Guid.Parse(value.ToString());
                else if (!type.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, type);
                property.SetValue(model, value, null);
            }
            return model;
        }

        /// <summary>
        /// The first row of the table, or default when the table is null or empty.
        /// </summary>
        public static T ToModel<T>(this DataTable table) where T : new()
        {
            if (table == null || table.Rows.Count == 0)
                return default(T);
            return ToModel<T>(table.Rows[0]);
        }

        /// <summary>
        /// The rows picked from a table (DataTable.Select), each a model.
        /// </summary>
        public static List<T> ToModelList<T>(DataRow[] rows) where T : new()
        {
            var list = new List<T>();
            if (rows == null)
                return list;
            foreach (DataRow row in rows)
                list.Add(ToModel<T>(row));
            return list;
        }

        public static List<T> ToModelList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            if (table == null)
                return list;
            foreach (DataRow row in table.Rows)
                list.Add(ToModel<T>(row));
            return list;
        }
    }
}
