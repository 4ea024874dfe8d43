using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A fee item (a row of the finance table FeeItems): what a fee is charged for.
    /// </summary>
    [Serializable]
    public class FeeItems
    {
        public int FeeId { get; set; }

        public string FeeCode { get; set; }

        public string FeeCnName { get; set; }

        public string FeeEnName { get; set; }

        public string FeeType { get; set; }

        public int DataIndex { get; set; }

        public bool IsValid { get; set; }

        public string Remark { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public Guid UniqueId { get; set; }

        public int DeletionStateCode { get; set; }
    }
}
