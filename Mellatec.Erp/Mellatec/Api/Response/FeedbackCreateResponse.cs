/*
 * Returns an error code and message alongside the created question, all set by the caller.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class FeedbackCreateResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public Mellatec.Api.Domain.Question Feedback { get; set; }
    }
}
