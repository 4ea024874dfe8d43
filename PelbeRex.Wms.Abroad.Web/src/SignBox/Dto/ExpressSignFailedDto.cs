/*
 * Holds one failure record for an order and its express number: how many times it failed, its
 * status and reasons, when it failed, and who created the entry and when.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.SignBox.Dto
{
    [Serializable]
    public class ExpressSignFailedDto
    {
        public Guid UniqueId { get; set; }

        public long TransnationalId { get; set; }

        public string OrderNo { get; set; }

        public string ExpressNo { get; set; }

        /// <summary>
        /// 失败次数
        /// </summary>
        public int FailedNumber { get; set; }

        /// <summary>
        /// 失败状态
        /// </summary>
        public string FailedStatus { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailedReasons { get; set; }

        /// <summary>
        /// Nullable, so a record can exist without a failure time.
        /// </summary>
        public DateTime? FailedOn { get; set; }

        public DateTime CreateOn { get; set; }

        public int CreatedById { get; set; }
    }
}
