/*
 * Holds one balance account row as plain settable properties: a Guid key, account and pay type
 * names, a description, creator and modifier ids, names and times, a deletion state code and a
 * unique Guid, with no logic or checks.
 */
using System;
using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace Mellatec.Basic.Core
{
    public class BalanceAccount
    {
        public Guid AccountId { get; set; }

        public string AccountName { get; set; }

        public string PayTypeName { get; set; }

        public string Description { get; set; }

        public int CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public int ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public int DeletionStateCode { get; set; }

        public Guid UniqueId { get; set; }
    }
}
