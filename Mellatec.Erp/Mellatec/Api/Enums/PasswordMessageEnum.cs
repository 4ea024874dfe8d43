namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The answers of a password change, the last part of their codes.
    /// </summary>
    public enum PasswordMessageEnum
    {
        PasswordSavedSucc = 1,
        AccountNotExist = 2,
        OldPasswordWrong = 3,
        NoChange = 4
    }
}
