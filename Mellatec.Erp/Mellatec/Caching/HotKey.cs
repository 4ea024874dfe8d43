namespace Mellatec.Caching
{
    /// <summary>
    /// A hot search word of a website (goods.SearchHotKeys) in its languages, and the words searched in its
    /// place when set.
    /// </summary>
    public class HotKey
    {
        public string CnKey { get; set; }

        public string EnKey { get; set; }

        public string LocalKey { get; set; }

        public string SpecifySearchValue { get; set; }
    }
}
