using System;


namespace PelbeRex.Wms.Core.Domain
{
    //收件人历史
    [Serializable]
    public class CustomerExpressReceiveHistoryDTO
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// 转运仓库编号
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// 转运仓库名称
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        /// 转运仓库所属城市
        /// </summary>
        public string WarehouseCityName { get; set; }

        /// <summary>
        /// 转运仓库所属区域
        /// </summary>
        public string WarehouseDistrictName { get; set; }

        /// <summary>
        /// 转运仓库地址
        /// </summary>
        public string WarehouseAddress { get; set; }

        /// <summary>
        /// 转运仓库纬度
        /// </summary>
        public string WarehouseLatSize { get; set; }

        /// <summary>
        /// 转运仓库经度
        /// </summary>
        public string WarehouseLngSize { get; set; }

        /// <summary>
        /// 仓库分组编码
        /// </summary>
        public string WareGroupCode { get; set; }

        public string WarehouseMobile { get; set; }

        #region 收件人信息参数

        /// <summary>
        /// Because of this getter, an assigned value never changes what a reader or serializer
        /// sees.
        /// </summary>
        public string ShowReceiverField
        {
            get
            {
                // The display value is always built from name, mobile and address. The setter
                // stores a backing field that the getter never reads.
                return ReceiverName + "-" + ReceiverMobile + "-" + ReceiverAddress;
            }
            set { _showReceiverField = value; }
        }
        
        private string _showReceiverField;

        /// <summary>
        /// 收件人Guid
        /// </summary>
        public Guid ReceiverGuid { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress { get; set; }

        /// <summary>
        /// 收件人纬度
        /// </summary>
        public decimal? ReceiverLatSize { get; set; }

        /// <summary>
        /// 收件人经度
        /// </summary>
        public decimal? ReceiverLngSize { get; set; }
        #endregion

    }





    /// <summary>
    /// DeliveryServiceTypeId is nullable, so null means no delivery service type has been set.
    /// </summary>
    public class DistributionServiceDto
    {
      
        /// <summary>
        /// 客户Id
        /// </summary>
        public long CustomerId { get; set; }
        /// <summary>
        /// 常规配送
        /// </summary>
        public bool IsNormal { get; set; }
        /// <summary>
        /// 自动配送
        /// </summary>
        public bool IsAutoDelivery { get; set; }
        /// <summary>
        /// 自动抵扣
        /// </summary>
         
        public bool IsAutoDeduction { get; set; }
        /// <summary>
        /// 是否配送添加包裹行为
        /// </summary>
        public byte? DeliveryServiceTypeId { get; set; }
        /// <summary>
        /// 是否配送添加包裹行为
        /// </summary>
        public bool IsPeiSong { get; set; }
    }
}
