namespace Mellatec
{
    /// <summary>
    /// A caller's language, by its code (CN, TH, EN ...), as the order payment takes it from the
    /// customer (Customers.Language) to word its errors; it stands wherever a culture string is
    /// asked for, and the default is no language.
    /// </summary>
    public struct Languages
    {
        private readonly string code;

        private Languages(string code)
        {
            this.code = code;
        }

        public static explicit operator Languages(string code)
        {
            return new Languages(code);
        }

        public static implicit operator string(Languages language)
        {
            return language.code;
        }
    }
}
