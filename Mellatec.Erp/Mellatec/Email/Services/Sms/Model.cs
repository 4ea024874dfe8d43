namespace Mellatec.Email.Services.Sms
{
    /// <summary>
    /// The body of a WeChat template message as WxNoticeUtils.SendTemplateMsg posts it: the
    /// follower (openid), the template, the title colour, the link opened from the message and the
    /// template's fields (one of the WxNoticeUtils notice objects).
    /// </summary>
    class Model
    {
        public string touser { get; set; }
        public string template_id { get; set; }
        public string topcolor { get; set; }
        public string url { get; set; }
        public object data { get; set; }
    }
}
