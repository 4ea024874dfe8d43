using System;

namespace Mellatec.Api.Response.Comment
{
    /// <summary>
    /// A dimension to rate, named in the language asked.
    /// </summary>
    [Serializable]
    public class SourceDimension
    {
        public byte DimensionId { get; set; }

        public string DimensionName { get; set; }

        public int Sort { get; set; }

        public int MaxRating { get; set; }
    }
}
