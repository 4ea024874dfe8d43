namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a verification code is sent for, or through: a text message (icodeSms), an email
    /// (Email, email), the web site (www), and the jobs that ask for one (reset password, pay
    /// password, changing the bound phone or email, updating sensitive information).
    /// </summary>
    public enum SendMessageChannel
    {
        www = 1,
        icodeSms = 2,
        Email = 3,
        email = 4,
        ResetPassword = 5,
        PayPassword = 6,
        ModifyBindPhoneOrEmail = 7,
        SensitiveInfoUpdate = 8
    }
}
