namespace Pelberex.WeChat.Domain
{
    /// <summary>
    /// The WeChat user a login code stands for (OpenId, UnionId, NickName), or the error WeChat
    /// answered (IsErr, ErrMsg).
    /// </summary>
    public class WeChatUserInfo
    {
        public bool IsErr { get; set; }

        public string ErrMsg { get; set; }

        public string OpenId { get; set; }

        public string UnionId { get; set; }

        public string NickName { get; set; }
    }
}
