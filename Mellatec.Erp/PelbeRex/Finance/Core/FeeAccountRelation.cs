/*
 * Carries one link between an account code and a fee item, with a borrowing-type number, creation
 * and modification audit fields and a deletion-state code; it holds data only.
 */
using System;

namespace PelbeRex.Finance.Core
{
    public class FeeAccountRelation
    {
        public Guid ID { get; set; }
        public string AccountCode { get; set; }
        public int FeeItemId { get; set; }
        public int BorrowingType { get; set; }
        public long CreatedById { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedByName { get; set; }
        public long ModifiedById { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string ModifiedByName { get; set; }
        public Guid? UniqueId { get; set; }
        public int DeletionStateCode { get; set; }
    }
}
