/*
 * Has the same four fields as the distribution-service check: customer UniqueId, language, App_Key
 * and Sign.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class CheckCustomerNeedServiceRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
