namespace Mellatec.Api.Domain
{
    /// <summary>
    /// 第三方登录方式 (JointLogins.LoginType): 1 Facebook, 2 Google, 3 WeChat.
    /// </summary>
    public enum LoginType : byte
    {
        FB = 1,
        Google = 2,
        Wechat = 3
    }
}
