/*
 * A serializable customer bank account: holder name, number, the bank as a Company, branch, SWIFT
 * code, remark, and whether the account is verified.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class CustomerAccount
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        public Mellatec.Api.Domain.Company Bank { get; set; }

        public string BranchName { get; set; }

        public bool IsBankAccountVerified { get; set; }

        public string Remark { get; set; }

        public string SwiftCode { get; set; }

        public Guid UniqueId { get; set; }
    }
}
