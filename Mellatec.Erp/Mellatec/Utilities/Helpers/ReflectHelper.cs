using System;
using System.Reflection;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Reads the text of a row in the reader's language. A row keeps its texts in one property a
    /// language, named language + prefix + suffix, the language being "Cn", "En", "Th", "Kh" or
    /// "Vn" (EnMessage, ThName, ThDistrictName ...).
    /// </summary>
    public static class ReflectHelper
    {
        /// <summary>
        /// The row's text in the language (a code such as "EN", "TH", "zh_cn", "en-US"). When the
        /// row has no property for that language, its plain prefix + suffix property (MenuName,
        /// DistrictName), else its Chinese one, is read; a null row or value gives null.
        /// </summary>
        public static string GetCertainLanguageValue(this object obj, string language, string prefix, string suffix)
        {
            if (obj == null)
            {
                return null;
            }
            prefix = prefix ?? string.Empty;
            suffix = suffix ?? string.Empty;
            Type type = obj.GetType();
            foreach (string name in new[] { LanguagePart(language) + prefix + suffix, prefix + suffix, "Cn" + prefix + suffix })
            {
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    object value = property.GetValue(obj, null);
                    return value == null ? null : value.ToString();
                }
            }
            return null;
        }

        private static string LanguagePart(string language)
        {
            string code = (language ?? string.Empty).Trim().ToLowerInvariant().Replace('_', '-');
            if (code.StartsWith("zh") || code == "cn")
            {
                return "Cn";
            }
            if (code.StartsWith("en") || code == "uk" || code == "us")
            {
                return "En";
            }
            if (code.StartsWith("th"))
            {
                return "Th";
            }
            if (code.StartsWith("km") || code == "kh")
            {
                return "Kh";
            }
            if (code.StartsWith("vi") || code == "vn")
            {
                return "Vn";
            }
            return code.Length == 0 ? "Cn" : char.ToUpperInvariant(code[0]) + (code.Length > 1 ? code.Substring(1, 1) : string.Empty);
        }
    }
}
