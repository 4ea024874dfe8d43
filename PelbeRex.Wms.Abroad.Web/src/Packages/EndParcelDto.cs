using System;

namespace PelbeRex.Wms.Abroad.Web.Packages
{
    /// <summary>
    /// Marked serializable so instances can be copied by binary or view-state serialization as well
    /// as by JSON; keep every property a serializable type.
    /// </summary>
    [Serializable]
    public class EndParcelDto
    {

        /// <summary>
        /// The row's own key, distinct from ParcelId, which identifies the bag it describes.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 集单包ID 
        /// </summary>
        public int ParcelId { get; set; }

        /// <summary>
        /// 集单包状态
        /// </summary>
        public int ParcelStatus { get; set; }

        /// <summary>
        /// Raw type code; ParcelTypeName carries its display text, so both must be set together.
        /// </summary>
        public int ParcelType { get; set; }

        /// <summary>
        /// 集单包状态
        /// </summary>
        public string ParcelStatusName { get; set; }

        /// <summary>
        /// 集单包类型 草稿 正式
        /// </summary>
        public string ParcelTypeName { get; set; }

        /// <summary>
        /// 大集运包号
        /// </summary>
        public string BigBagID { get; set; }

        /// <summary>
        /// 大集运包长度
        /// </summary>
        public Nullable<decimal> BigBagLength { get; set; }

        /// <summary>
        /// 大集运包宽度
        /// </summary>
        public Nullable<decimal> BigBagWidth { get; set; }

        /// <summary>
        /// 大集运包高度
        /// </summary>
        public Nullable<decimal> BigBagHeight { get; set; }

        /// <summary>
        /// 大集运包长宽高单位
        /// </summary>
        public string BigBagDimensionUnit { get; set; }

        /// <summary>
        /// 大集运包集单数量
        /// </summary>
        public Nullable<long> ParcelQuantity { get; set; }

        /// <summary>
        /// 大集运包重量
        /// </summary>
        public Nullable<decimal> BigBagWeight { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        public string BigBagWeightUnit { get; set; }

        /// <summary>
        /// 前台网站
        /// </summary>
        public string WebSiteName { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; } = DateTime.Now;

        /// <summary>
        /// 操作人
        /// </summary>
        public long CreatedById { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string CreatedByName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public Nullable<System.DateTime> ModifiedOn { get; set; }

        /// <summary>
        /// 修改人ID
        /// </summary>
        public Nullable<long> ModifiedById { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string ModifiedByName { get; set; }
    }
}
