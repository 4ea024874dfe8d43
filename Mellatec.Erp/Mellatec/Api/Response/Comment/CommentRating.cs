using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Comment
{
    /// <summary>
    /// A rating of a comment on one dimension, with the labels chosen.
    /// </summary>
    [Serializable]
    public class CommentRating
    {
        public Guid CommentRatingsId { get; set; }

        public byte DimensionTypeId { get; set; }

        public List<string> LabelIds { get; set; }
    }
}
