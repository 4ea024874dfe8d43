using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A reply to a comment, with its pictures.
    /// </summary>
    [Serializable]
    public class ReplyCommentRequest
    {
        public Guid CommentId { get; set; }

        public string Comment { get; set; }

        public List<string> ImgUrlList { get; set; } = new List<string>();

        public string Language { get; set; }
    }
}
