using System;

namespace Mellatec.Api.Response.Comment
{
    /// <summary>
    /// A dimension an order of a source is rated on (the comment model's CommentDimensions), for one kind of object (ObjectTypeId: 1 seller, 2 product, 3 courier, 4 logistics ...), with its names in Chinese, English and the local language.
    /// </summary>
    [Serializable]
    public class CommentDimension
    {
        public byte Id { get; set; }

        public string DimensionName { get; set; }

        public string DimensionEnName { get; set; }

        public string DimensionCnName { get; set; }

        public byte ObjectTypeId { get; set; }

        public int MaxRating { get; set; }

        public int Sort { get; set; }
    }
}
