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

        /// <summary>
        /// The Guid the text writes (a session key, say); text that is no Guid gives Guid.Empty.
        /// </summary>
        public static System.Guid ToGuid(this string text)
        {
            System.Guid value;
            return System.Guid.TryParse(text, out value) ? value : System.Guid.Empty;
        }
    }
}
