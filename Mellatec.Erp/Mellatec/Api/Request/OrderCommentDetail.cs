using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A comment on one thing of an order (its type and id), with its pictures and ratings.
    /// </summary>
    [Serializable]
    public class OrderCommentDetail
    {
        public byte? ObjectTypeId { get; set; }

        public string ObjectId { get; set; }

        public string Comment { get; set; }

        public bool IsAnonymous { get; set; }

        public List<string> ImgUrlList { get; set; } = new List<string>();

        public List<OrderCommentRating> Ratings { get; set; } = new List<OrderCommentRating>();
    }
}
