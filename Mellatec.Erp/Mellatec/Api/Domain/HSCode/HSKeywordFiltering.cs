using System;

namespace Mellatec.Api.Domain.HSCode
{
    /// <summary>
    /// A sensitive keyword of the declared goods names and descriptions (basic.HSKeywordFiltering),
    /// as HSCodeService.CleanDescription reads it: the keyword, what to do with it (FilterType), the
    /// field it applies to (FieldType) and its replacement (SpecifyAttributes).
    /// </summary>
    [Serializable]
    public class HSKeywordFiltering
    {
        public string Keyword { get; set; }

        public int FilterType { get; set; }

        public byte FieldType { get; set; }

        public string SpecifyAttributes { get; set; }
    }
}
