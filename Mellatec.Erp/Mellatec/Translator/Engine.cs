namespace Mellatec.Translator
{
    /// <summary>
    /// Texts of the screens are written in Chinese and looked up by that text for the user's
    /// culture. No translation tables ship with the code, so every culture gets the Chinese text.
    /// </summary>
    public static class Engine
    {
        public static string GetText(string text, string culture)
        {
            return text;
        }
    }
}
