namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// The outcome of a login attempt (User2LoginInfoCollection.LoginStatus, a byte).
    /// </summary>
    public enum LoginStatus : byte
    {
        Fail = 0,
        Sucess = 1
    }
}
