using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A rating given on one dimension (RatingId when chosen from the scale, else Rating), with the labels chosen.
    /// </summary>
    [Serializable]
    public class OrderCommentRating
    {
        public byte DimensionTypeId { get; set; }

        public int RatingId { get; set; }

        public decimal Rating { get; set; }

        public List<string> LabelIds { get; set; }
    }
}
