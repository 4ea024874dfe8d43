/*
 * One dictionary entry: a byte value with its name, its description and an image.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class BasicDictionaryInfo
    {
        public string Desc { get; set; }

        public string DicName { get; set; }

        public byte DicValue { get; set; }

        public string ImageUrl { get; set; }
    }
}
