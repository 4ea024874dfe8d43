using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.CRM
{
    /// <summary>
    /// Returns custom replies in a list that starts empty.
    /// </summary>
    [Serializable]
    public class GetCustomReplyListResponse
    {
        /// <summary>
        /// Initialized at construction, so it is never null unless reassigned.
        /// </summary>
        public List<Mellatec.Api.Domain.CRM.CustomReply> CustomReplies { get; set; } = new List<Mellatec.Api.Domain.CRM.CustomReply>();
    }
}
