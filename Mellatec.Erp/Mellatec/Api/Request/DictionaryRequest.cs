/*
 * Asks for dictionary entries of one type, the type chosen by an int TypeId.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class DictionaryRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public int TypeId { get; set; }
    }
}
