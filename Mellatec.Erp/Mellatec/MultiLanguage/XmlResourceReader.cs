using System;
using System.Globalization;

namespace Mellatec.MultiLanguage
{
    /// <summary>
    /// The programs' translated texts come per culture; this names the culture to read for a
    /// language.
    /// </summary>
    public static class XmlResourceReader
    {
        /// <summary>
        /// The culture name (th-TH, zh-CN, en-US ...) for a language code such as "TH", "CN",
        /// "EN" or a culture name itself; an unknown or empty language gives en-US.
        /// </summary>
        public static string GetAvailableCulture(string language)
        {
            string code = (language ?? string.Empty).Trim().Replace('_', '-');
            switch (code.ToUpperInvariant())
            {
                case "CN":
                case "ZH":
                case "ZH-CN":
                    return "zh-CN";
                case "TW":
                case "ZH-TW":
                    return "zh-TW";
                case "TH":
                case "TH-TH":
                    return "th-TH";
                case "KH":
                case "KM":
                case "KM-KH":
                    return "km-KH";
                case "VN":
                case "VI":
                case "VI-VN":
                    return "vi-VN";
                case "EN":
                case "UK":
                case "EN-US":
                case "":
                    return "en-US";
            }
            try
            {
                return CultureInfo.GetCultureInfo(code).Name;
            }
            catch (CultureNotFoundException)
            {
                return "en-US";
            }
        }
    }
}
