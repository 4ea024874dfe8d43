using System;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 物流面单信息
    /// </summary>
    public class ExpressPrintList
    {
        /// <summary>
        /// 物流单号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 打印日期
        /// </summary>
        public DateTime? PrintDate { get; set; }

        /// <summary>
        /// 包裹形状
        /// </summary>
        public string PackageType { get; set; }


        /// <summary>
        ///收件人客户编码
        /// </summary>
        public string CustomerCode { get; set; }

        #region 发货人（转单的目的仓库信息）

        /// <summary>
        /// 分拣编码
        /// </summary>
        public string SendWareGroup { get; set; }

        /// <summary>
        /// 发货人名称
        /// </summary>
        public string SendWareName { get; set; }


        /// <summary>
        /// 发货人电话
        /// </summary>
        public string SendMobile { get; set; }


        /// <summary>
        /// 发货人地址
        /// </summary>
        public string SendAddress { get; set; }


        #endregion

        #region 收件人（转单的收件人信息）

        /// <summary>
        /// 分拣编码
        /// </summary>
        public string ReceWareGroup { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceWareName { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress { get; set; }
        #endregion

        /// <summary>
        /// 运费
        /// </summary>
        public decimal? Freight { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public int TotalPcs { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int Pcs { get; set; }

        /// <summary>
        ///付款类型
        /// </summary>
        public byte PayTypeId { get; set; }

        /// <summary>
        /// 上门收件方式
        /// </summary>
        public string PickupMethod { get; set; }

        /// <summary>
        /// DAF代收保险
        /// </summary>
        public decimal? CIFAmount { get; set; }

        /// <summary>
        /// DDP上门付款金额
        /// </summary>
        public decimal? DDFAmount { get; set; }

        /// <summary>
        /// COD仓库代收货款
        /// </summary>
        public decimal? CodAmount { get; set; }


        public string Image
        {
            get
            {
                // 1 maps to "DL", 2 to "SHOP", and any other value, null included, to "SL".
                string type = this.IsAbroad == 1 ? "DL" : (this.IsAbroad == 2 ? "SHOP" : "SL");

                // Value 3 returns plain text instead of an image tag. Every other value returns
                // raw HTML, so the output must not be HTML-encoded.
                if (this.IsAbroad == 3)
                    return "FAST";
                else
                    return string.Format("<img border=\"0\" src=\"https://img.example/upload/package/{0}.bmp\">", type);
            }
        }

        public byte? IsAbroad { get; set; }
    }
}
