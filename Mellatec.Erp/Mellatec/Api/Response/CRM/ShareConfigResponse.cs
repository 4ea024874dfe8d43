/*
 * Returns share configuration values, every one of them a string, including the time stamp.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class ShareConfigResponse
    {
        public string AppId { get; set; }

        public string NonceStr { get; set; }

        public string Signature { get; set; }

        public string TimeStamp { get; set; }
    }
}
