using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One entry of a dictionary, its name in the culture it was asked for.
    /// </summary>
    [Serializable]
    public class DictionaryEntry
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
