using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// Flat row model for exporting outbound shipping boxes with the recipient and address of each
    /// order.
    /// </summary>
    public class StockOutBoxes
    {
        /// <summary>
        /// 客户账号
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string CnName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string DistrictName { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Free text; no other property here depends on it.
        /// </summary>
        public string Remark { get; set; }
    }

}
