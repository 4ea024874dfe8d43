namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 派件单打印
    /// </summary>
    public class PrintDelveryOrd
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 地区
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 派件地址
        /// </summary>
        public string qcaddress { get; set; }

        /// <summary>
        /// 箱子
        /// </summary>
        public string box { get; set; }

        /// <summary>
        /// 取件码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 尺寸
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 储位
        /// </summary>
        public string Storage { get; set; }


    }

    /// <summary>
    /// Pairs a district id with its display name.
    /// </summary>
    public class HandDistrict
    {
        public long DistrictId { get; set; }
        public string DistrictName { get; set; }
    }
}
