namespace Mellatec.Utilities.Extensions
{
    /// <summary>
    /// Helpers called on arrays themselves.
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>
        /// The items joined by the separator, e.g. column names for a message.
        /// </summary>
        public static string Join(this string[] values, string separator)
        {
            return string.Join(separator, values);
        }
    }
}
