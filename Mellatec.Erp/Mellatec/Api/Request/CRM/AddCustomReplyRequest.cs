/*
 * Carries one custom reply text, in Reple, with its language.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class AddCustomReplyRequest
    {
        public string Language { get; set; }

        public string Reple { get; set; }
    }
}
