/*
 * Plain data record with no logic. CreatedOn always has a value, while StartOn, EndOn and PayOn
 * are nullable and stay null until set. Status is a byte and PayStatus an int, and nothing here
 * ties UsedQuota to PackageQuota.
 */
using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// One package a customer opened: its quota and use, validity, status and payment.
    /// </summary>
    [Serializable]
    public class CustomerPackageOpen
    {
        public Guid UniqueId { get; set; }

        public string CustomerCode { get; set; }

        public string PackageName { get; set; }

        public decimal PackageAmount { get; set; }

        public int PackageQuota { get; set; }

        public int UsedQuota { get; set; }

        public DateTime CreatedOn { get; set; }

        public DateTime? StartOn { get; set; }

        public DateTime? EndOn { get; set; }

        public byte Status { get; set; }

        public int PayStatus { get; set; }

        public DateTime? PayOn { get; set; }

        public string PayBy { get; set; }
    }
}
