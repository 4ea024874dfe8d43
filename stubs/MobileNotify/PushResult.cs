// Part of the stand-in for the JPush (Aurora push) client: the HTTP answer of a push.
using System.Net;

namespace Mellatec.Mobile.Notify
{
    public class PushResult
    {
        public HttpStatusCode StatusCode { get; set; }

        public string Content { get; set; }
    }
}
