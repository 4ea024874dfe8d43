/*
 * Carries one verification result: the business id, whether it passed, its type as a byte id, name
 * and value, and a message.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class VerifyDistributionSerivce
    {
        public string BusinessId { get; set; }

        public bool IsVerify { get; set; }

        public byte TypeId { get; set; }

        public string TypeName { get; set; }

        public string TypeValue { get; set; }

        public string VerifyMsg { get; set; }
    }
}
