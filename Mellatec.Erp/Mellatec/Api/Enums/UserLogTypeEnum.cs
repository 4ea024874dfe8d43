namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a customer account log entry records.
    /// </summary>
    public enum UserLogTypeEnum
    {
        PasswordLastModifiedOn = 1
    }
}
