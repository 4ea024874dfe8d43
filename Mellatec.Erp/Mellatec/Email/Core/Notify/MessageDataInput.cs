using System;

namespace Mellatec.Email.Core.Notify
{
    /// <summary>
    /// Caller-facing request that MessageSendWorker.SendMessage turns into the signed payload.
    /// </summary>
    public class MessageDataInput
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 发送方式
        /// </summary>
        public int SendTypeId { get; set; }

        /// <summary>
        /// 发送状态
        /// </summary>
        public string SendState { get; set; }

        public string language { get; set; }

        /// <summary>
        ///  模板Id
        /// </summary>
        public Guid TemplateId { get; set; }
        /// <summary>
        /// 模板数据
        /// </summary>
        public string TemplateInfoData { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public string ParametersValue { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        public int NumberNoTypeId { get; set; }

        public int SiteID { get; set; }

        /// <summary>
        /// Must be set; SendMessage reads ShopId and Mobile from it without a null check.
        /// </summary>
        public MessageDetailInput MessageDetailInput { get; set; }
    }
}
