namespace Pelberex.WeChat.Domain
{
    /// <summary>
    /// What a web page hands WeChat's JS-SDK (wx.config) to share: the app, a random string, the
    /// time (Unix seconds) and the signature of the page's address with them.
    /// </summary>
    public class WeChatShareConfig
    {
        public string AppId { get; set; }

        public string NonceStr { get; set; }

        public string TimeStamp { get; set; }

        public string Signature { get; set; }
    }
}
