using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One value of a base dictionary type, with its name in the language asked for.
    /// </summary>
    [Serializable]
    public class Dictonary
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
