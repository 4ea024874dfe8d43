using System.Collections.Generic;
 
namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 合箱打印的
    /// </summary>
    public class CombineExOrder
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 业务编号
        /// </summary>
        public long ExId { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceName { get; set; }
        /// <summary>
        /// 收件人手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// This holds the receiver's address, and the text shown is the one on the order.
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 收件人邮政编码
        /// </summary>
        public string QcAddress { get; set; }
        /// <summary>
        /// 箱数
        /// </summary>
        public int BoxCount { get; set; }
        /// <summary>
        /// 业务单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// This is null unless it is set, so callers must check it before looping over it.
        /// </summary>
        public List<BoxDetail> boxList { get; set; }
      
    }

   

}
