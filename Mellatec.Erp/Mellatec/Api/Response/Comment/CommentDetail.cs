using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Comment
{
    /// <summary>
    /// A comment as a list shows it, with its pictures, its ratings and the replies to it.
    /// </summary>
    [Serializable]
    public class CommentDetail
    {
        public Guid Id { get; set; }

        public string Comment { get; set; }

        public string Commentator { get; set; }

        public DateTime CreationTime { get; set; }

        public List<string> ImgUrlList { get; set; }

        public List<CommentRating> Ratings { get; set; }

        public List<CommentDetail> Replys { get; set; }
    }
}
