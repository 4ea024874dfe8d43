/*
 * Asks for replies in a language; IsSystem defaults to false.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class CustomReplyGetRequest
    {
        public bool IsSystem { get; set; }

        public string Language { get; set; }
    }
}
