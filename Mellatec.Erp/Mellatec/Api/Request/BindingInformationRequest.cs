/*
 * Carries a binding change: the old account and code, the new account and code, the binding type
 * as text, the customer's UniqueId and WebSiteId, the language, App_Key and Sign.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class BindingInformationRequest
    {
        public string App_Key { get; set; }

        public string BindAccount { get; set; }

        public string BindingType { get; set; }

        public string Language { get; set; }

        public string OldAccount { get; set; }

        public string OldVerificationCode { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string VerificationCode { get; set; }

        public int WebSiteId { get; set; }
    }
}
