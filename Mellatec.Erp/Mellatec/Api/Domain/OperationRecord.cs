using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An operation on a box as 027's OperationRecordList shows it: who did what (the type's name), when, and at which
    /// storage area.
    /// </summary>
    [Serializable]
    public class OperationRecord
    {
        public Guid UniqueId { get; set; }

        public DateTime OperationOn { get; set; }

        public string OperationByName { get; set; }

        /// <summary>
        /// The operation type's name.
        /// </summary>
        public string OperationType { get; set; }

        public DateTime? ExecutedOn { get; set; }

        public string Remark { get; set; }

        public string StorageCode { get; set; }
    }
}
