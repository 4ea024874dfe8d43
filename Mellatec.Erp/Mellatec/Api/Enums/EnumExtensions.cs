using System;

namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Enum helpers.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The enum member's number.
        /// </summary>
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
