using System;

namespace Mellatec
{
    /// <summary>
    /// An enum's value as the tinyint column that stores it.
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// The enum's number as a byte; a number outside 0 to 255 throws (OverflowException).
        /// </summary>
        public static byte AsByte(this Enum value)
        {
            return Convert.ToByte(value);
        }
    }
}
