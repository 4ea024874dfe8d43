using System;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// Serializable so instances can be stored in view state or session. Nullable members
    /// (OldWarehouseId, ModifiedOn, ProcessStatus) mark values a row may lack; each code field has
    /// a matching text field that is filled separately for display.
    /// </summary>
    [Serializable]
    public class PlatformSummaryListDto
    {
        /// <summary>
        /// FakeId
        /// </summary>
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public int OrderType { get; set; }
        /// <summary>
        /// 订单类型文本
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 原仓库名称
        /// </summary>
        public string OldWareHouseName { get; set; }
        /// <summary>
        /// 原仓库Id
        /// </summary>
        public long? OldWarehouseId { get; set; }
        /// <summary>
        /// 新仓库名称
        /// </summary>
        public string NewWareHouseName { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedByName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedByName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedOn { get; set; }
        /// <summary>
        /// 处理状态
        /// </summary>
        public byte? ProcessStatus { get; set; }
        /// <summary>
        /// 处理状态文本
        /// </summary>
        public string ProcessStatusName { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string DistrictName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string DetailAddress { get; set; }
        /// <summary>
        /// 电话号码
        /// </summary>
        public string TelPhone { get; set; }

    }
}
