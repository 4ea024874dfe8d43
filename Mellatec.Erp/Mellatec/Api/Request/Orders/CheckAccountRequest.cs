using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// A purchase account (its name or e-mail) and the IP it works from, to be checked before it uploads.
    /// </summary>
    [Serializable]
    public class CheckAccountRequest
    {
        public string AccountName { get; set; }

        public string WebIP { get; set; }
    }
}
