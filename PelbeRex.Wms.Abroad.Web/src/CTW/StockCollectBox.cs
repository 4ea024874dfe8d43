using System;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.CTW
{
    /// <summary>
    /// 暂存格
    /// </summary>
    [Serializable]
    public class StockCollectBox
    {
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 中转内部编码
        /// </summary>
        public string CtwOrderNo { get; set; }
        /// <summary>
        /// 收集时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 收集ID
        /// </summary>
        public Guid CollectUniqueId { get; set; }
        /// <summary>
        /// 核对ID
        /// </summary>
        public Guid? CheckUniqueId { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public Guid? RecordId { get; set; }

        /// <summary>
        /// Weight, Volume and FreightTypeId default to 0 when not set.
        /// </summary>
        public decimal Weight { get; set; }
        public decimal Volume { get; set; }
        public byte FreightTypeId { get; set; }

        public string FreightType { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// WarehouseId defaults to 0 when unset; WarehouseName is a separate display value, and
        /// nothing shown keeps the two matched.
        /// </summary>
        public int WarehouseId { get; set; }
    }
}
