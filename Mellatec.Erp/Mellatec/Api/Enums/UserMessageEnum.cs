namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The errors of the customer's account, the last part of their codes.
    /// </summary>
    public enum UserMessageEnum
    {
        USERNAME_NOT_EXIST = 1
    }
}
