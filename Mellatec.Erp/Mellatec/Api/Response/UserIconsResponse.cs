/*
 * Returns a user's icon string with a count, an error code and two messages.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class UserIconsResponse
    {
        public int Count { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public string Message { get; set; }

        public string userIcon { get; set; }
    }
}
