/*
 * Copies DataTable rows into new objects of type T, matching each writable public property to the
 * column of the same name and converting the cell with Convert.ChangeType. ToModel runs the same
 * mapping over the whole table and keeps only the first object, or null when there are no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelbeRex.Orders.Core.Commoner
{
    /// <summary>
    /// 公共基础类
    /// </summary>
    public class MellatecConvert
    {
        /// <summary>
        /// 为一个List<T>类型对象赋值
        /// </summary>
        public static List<T> ToModelList<T>(DataTable dt) where T : class,new()
        {
            List<T> tList = new List<T>();
            T ts = new T();
            string tempName = "";
            // The property list is read once and reused for every row.
            System.Reflection.PropertyInfo[] propertys = ts.GetType().GetProperties();
            foreach (DataRow dr in dt.Rows)
            {
                ts = new T();
                foreach (System.Reflection.PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;
                    // A property without a matching column or without a setter keeps the value the
                    // parameterless constructor gave it.
                    if (dt.Columns.Contains(tempName) && pi.CanWrite)
                    {
                        object value = dr[tempName];
                        if (value != DBNull.Value)
                        {
                            // Generic property types other than Nullable<T> are skipped, and
                            // Convert.ChangeType throws if a cell cannot be converted.
                            if (!pi.PropertyType.IsGenericType)
                            {
                                pi.SetValue(ts, Convert.ChangeType(value, pi.PropertyType), null);//类型转换
                            }
                            else if (pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                            {
                                pi.SetValue(ts, Convert.ChangeType(value, Nullable.GetUnderlyingType(pi.PropertyType)), null);
                            }
                        }
                    }
                }
                tList.Add(ts);
            }
            return tList;
        }
        /// <summary>
        /// 为一个T类型对象赋值
        /// </summary>
        public static T ToModel<T>(DataTable dt) where T : class,new()
        {
            List<T> list = ToModelList<T>(dt);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
                return default(T);
        }
    }
}
