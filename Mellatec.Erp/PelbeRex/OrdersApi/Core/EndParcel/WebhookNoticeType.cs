namespace PelbeRex.OrdersApi.Core.EndParcel
{
    /// <summary>
    /// enum
    /// </summary>
    public enum WebhookNoticeType
    {
        /// <summary>
        /// 没用
        /// </summary>
        None = 0,
        /// <summary>
        /// 乐达平台
        /// </summary>
        Platform,
        /// <summary>
        /// 异常通知
        /// </summary>
        Error,
        /// <summary>
        /// PELTEREX
        /// </summary>
        PELTEREX
    }
}
