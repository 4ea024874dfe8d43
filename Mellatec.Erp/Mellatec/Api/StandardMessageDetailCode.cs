namespace Mellatec.Api
{
    /// <summary>
    /// The message numbers shared by the modules.
    /// </summary>
    public enum StandardMessageDetailCode
    {
        ADD_SUCCESSFULLY = 1,
        ADD_FAILED = 2,
        LOGIN_NAME_EXIST = 3,
        EMAIL_EXIST = 4,
        NATIVE_NAME_EXIST = 5,
        PASSWORD_TOO_SHORT = 6
    }
}
