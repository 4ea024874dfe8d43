/*
 * Serializes a list to one unformatted XML string by reflection. Each item's public, readable,
 * non-indexed properties of simple types become child elements. Text fixes the value formats, so
 * the output does not depend on the thread's culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Writes a list as XML for a stored procedure's xml parameter: &lt;ArrayOfT&gt; holding one &lt;T&gt;
    /// an item, each simple public property (numbers, text, dates, Guids, enums) an element of its
    /// own name; null values are left out.
    /// </summary>
    public static class EntityToXmlHelper<T>
    {
        public static string EntityToXml(IEnumerable<T> list)
        {
            string name = typeof(T).Name;
            var root = new XElement("ArrayOf" + name);
            // A null list yields only the empty root element.
            if (list != null)
            {
                foreach (T item in list)
                {
                    var element = new XElement(name);
                    // A null item still adds an empty element, so the output keeps one element per
                    // list entry.
                    if (item != null)
                    {
                        foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                        {
                            // Write-only properties, indexers and complex types such as
                            // collections or nested objects are skipped.
                            if (!property.CanRead || property.GetIndexParameters().Length > 0 || !IsSimple(property.PropertyType))
                            {
                                continue;
                            }
                            object value = property.GetValue(item, null);
                            // Null values, including empty nullables, produce no element at all
                            // rather than an empty one.
                            if (value != null)
                            {
                                element.Add(new XElement(property.Name, Text(value)));
                            }
                        }
                    }
                    root.Add(element);
                }
            }
            return root.ToString(SaveOptions.DisableFormatting);
        }

        private static bool IsSimple(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }

        private static string Text(object value)
        {
            if (value is DateTime)
            {
                // Dates are written to the millisecond with no time-zone offset, so the value's
                // Kind is not kept.
                return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                // Booleans become 1 and 0, and enums their underlying number, never the member
                // name.
                return (bool)value ? "1" : "0";
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
