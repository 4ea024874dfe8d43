using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A page of the comments on an object (its type and id).
    /// </summary>
    [Serializable]
    public class GetCommentListRequest
    {
        public byte ObjectTypeId { get; set; }

        public string ObjectId { get; set; }

        public int PageSize { get; set; }

        public int PageIndex { get; set; }
    }
}
