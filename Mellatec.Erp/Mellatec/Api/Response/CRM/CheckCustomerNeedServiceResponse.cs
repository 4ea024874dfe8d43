/*
 * Reports whether a service is required, with a byte type code and a message text.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CheckCustomerNeedServiceResponse
    {
        public bool IsConstraint { get; set; }

        public byte TypeId { get; set; }

        public string TypeMsg { get; set; }
    }
}
