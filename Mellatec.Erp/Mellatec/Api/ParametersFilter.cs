/*
 * Each method tries one check or conversion and, on failure, throws with the same three leading
 * codes, passing language, name and the raw text through unchanged.
 */
using System;

namespace Mellatec.Api
{
    /// <summary>
    /// Checks of the values an API action hands a manager as text: each returns the value read, or raises
    /// the parameter error (MellatecException 100.0.1, with the parameter's name and the value given) when
    /// the text does not hold one.
    /// </summary>
    public static class ParametersFilter
    {
        public static int RequireInt32(string value, string name, string language)
        {
            int result;
            // int.TryParse uses the current culture and allows surrounding spaces and a sign; it
            // fails on null, on decimals such as "1.5", and on overflow such as "2147483648".
            if (!int.TryParse(value, out result))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return result;
        }

        public static long RequireLong(string value, string name, string language)
        {
            long result;
            if (!long.TryParse(value, out result))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return result;
        }

        public static byte RequireByte(string value, string name, string language)
        {
            byte result;
            // Byte parsing fails outside 0 to 255, so "256" and "-1" both throw.
            if (!byte.TryParse(value, out result))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return result;
        }

        public static bool RequireBoolean(string value, string name, string language)
        {
            bool result;
            // bool.TryParse accepts only "true" or "false" in any letter case, so "1" or "yes"
            // throws.
            if (!bool.TryParse(value, out result))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return result;
        }

        public static string RequireString(string value, string name, string language)
        {
            // Null and "" throw, but whitespace such as " " passes and is returned as it is.
            if (string.IsNullOrEmpty(value))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return value;
        }

        public static void CheckMinLength(string value, string name, int min_length, string language)
        {
            // Null always fails; otherwise the length must reach min_length, so with 3, "ab"
            // throws and "abc" passes. Nothing is returned.
            if (value == null || value.Length < min_length)
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
        }

        public static Guid RequireGuid(string value, string name, string language)
        {
            Guid result;
            // Guid.TryParse accepts the standard text forms, with or without hyphens or braces;
            // anything else throws.
            if (!Guid.TryParse(value, out result))
            {
                throw new MellatecException(100, 0, 1, language, name, value);
            }
            return result;
        }
    }
}
