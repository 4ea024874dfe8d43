/*
 * Returns only an error code and an error message, both null until set.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class VersionGetResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
