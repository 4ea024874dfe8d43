/*
 * A named reply, flagged as system or not, with an optional sort position.
 */
using System;

namespace Mellatec.Api.Domain.CRM
{
    [Serializable]
    public class CustomReply
    {
        public Guid Id { get; set; }

        public bool IsSystem { get; set; }

        public string Name { get; set; }

        public int? Sort { get; set; }
    }
}
