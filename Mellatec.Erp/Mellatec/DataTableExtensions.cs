using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Mellatec
{
    /// <summary>
    /// Rows of a DataTable as objects (027's ReceiveRecordPay reads its procedure's rows so): each row a new T whose
    /// writable properties take the value of the column of their name (any case), converted to the property's type
    /// (a Guid from its text); a column the table lacks or a DBNull leaves the property as it is.
    /// </summary>
    public static class DataTableExtensions
    {
        public static List<T> ToList<T>(DataTable table) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo property in typeof(T).GetProperties())
                {
                    if (!property.CanWrite || !table.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value)
                    {
                        continue;
                    }
                    object value = row[property.Name];
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, type == typeof(Guid) ? Guid.Parse(value.ToString()) : type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
                }
                list.Add(item);
            }
            return list;
        }
    }
}
