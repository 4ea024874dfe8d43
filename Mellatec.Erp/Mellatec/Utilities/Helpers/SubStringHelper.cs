namespace Mellatec.Utilities.Helpers
{
    /// <summary>Pieces of text between markers.</summary>
    public static class SubStringHelper
    {
        /// <summary>
        /// The text after the first start marker, up to the next end marker (to the end when the end marker is empty or
        /// not found); empty when the start marker is not found.
        /// </summary>
        public static string GetSubMidStr(string text, string start, string end)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(start))
            {
                return string.Empty;
            }
            int from = text.IndexOf(start);
            if (from < 0)
            {
                return string.Empty;
            }
            from += start.Length;
            int to = string.IsNullOrEmpty(end) ? -1 : text.IndexOf(end, from);
            return to < 0 ? text.Substring(from) : text.Substring(from, to - from);
        }
    }
}
