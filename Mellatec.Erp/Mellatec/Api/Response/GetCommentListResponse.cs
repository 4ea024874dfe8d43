using System;
using System.Collections.Generic;
using Mellatec.Api.Response.Comment;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// Comments and how many there are in all.
    /// </summary>
    [Serializable]
    public class GetCommentListResponse : MellatecResponse
    {
        public int TotalCount { get; set; }

        public List<CommentDetail> Items { get; set; }
    }
}
