namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Text helpers called on the string itself.
    /// </summary>
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static string GetMd5(this string text)
        {
            return CryptHelper.GetMd5(text);
        }
    }
}
