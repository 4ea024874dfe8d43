namespace Mellatec.Email.Core.Notify
{
    public class MessageDetailInput
    {
        public long ShopId { get; set; }

        public long CustomerId { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// 发送金额
        /// </summary>
        public string TotalAmount { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }


        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Email邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 设备号
        /// </summary>
        public string DeviceToken { get; set; }
    }
}
