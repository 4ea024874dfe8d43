/*
 * Collects signing parameters as string key/value pairs, turns typed values into text, and drops
 * any pair whose key or value is null or empty. The object overload formats the value and then
 * passes it to the string overload, which is where entries are filtered.
 */
using System;
using System.Collections.Generic;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 收银台 参与签名字典【ASCII 码从小到大排序（字典序）】
    /// </summary>
    internal class CashierDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// 时间参数
        /// </summary>
        private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 构造方法
        /// </summary>
        public CashierDictionary() { }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CashierDictionary(IDictionary<string, string> dictionary) : base(dictionary) { }

        /// <summary>
        /// 追加
        /// </summary>
        public void Add(string key, object value)
        {
            string val;
            // A null value stays null and is then skipped by the string overload.
            if (value == null)
            {
                val = null;
            }
            else if (value is string)
            {
                val = (string)value;
            }
            else if (value is DateTime?)
            {
                // Dates use the fixed format declared above rather than the culture default.
                val = (value as DateTime?).Value.ToString(DATE_TIME_FORMAT);
            }
            else if (value is int?)
            {
                val = (value as int?).Value.ToString();
            }
            else if (value is long?)
            {
                val = (value as long?).Value.ToString();
            }
            else if (value is double?)
            {
                val = (value as double?).Value.ToString();
            }
            else if (value is bool?)
            {
                // Booleans are lowercased, giving true or false instead of True or False.
                val = (value as bool?).Value.ToString().ToLower();
            }
            else
            {
                val = value.ToString();
            }
            Add(key, val);
        }

        /// <summary>
        /// 追加
        /// </summary>
        public new void Add(string key, string value)
        {
            // Hides Dictionary.Add, so the filter applies only to calls made through this type; a
            // duplicate key still throws ArgumentException from the base method.
            if (!String.IsNullOrEmpty(key) && !String.IsNullOrEmpty(value))
            {
                base.Add(key, value);
            }
        }

        /// <summary>
        /// 追加精灵收银台参数
        /// </summary>
        public void AddAll(IDictionary<string, string> dict)
        {
            if (dict != null && dict.Count > 0)
            {
                foreach (var item in dict)
                {
                    // Each entry goes through the filtering overload, so empty values from dict
                    // are dropped.
                    Add(item.Key, item.Value);
                }
            }
        }
    }
}
