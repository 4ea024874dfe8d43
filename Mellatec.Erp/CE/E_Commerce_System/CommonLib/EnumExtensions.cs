using System;

namespace CE.E_Commerce_System.CommonLib
{
    /// <summary>
    /// Enum helpers.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The enum member's number.
        /// </summary>
        public static int GetSheetHashCode(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
