namespace Pelberex.WeChat.Domain
{
    /// <summary>
    /// The accounts a customer joins a login with (JointLoginRequest.LoginTypeId), numbered as the
    /// joint logins are stored (JointLogin.LoginType).
    /// </summary>
    public enum JointLogin
    {
        Facebook = 1,
        Google = 2,
        WeChat = 3
    }
}
