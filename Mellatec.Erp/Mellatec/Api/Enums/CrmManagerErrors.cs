namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The errors of the customer services (CrmManager), the last part of their codes.
    /// </summary>
    public enum CrmManagerErrors
    {
        NoExist2 = 1,
        ModifyNoExist = 2,
        EmptyIdentityType = 3,
        EmptyIdentityType1 = 4,
        EmptyIdentityType2 = 5,
        EmptyIdentityType3 = 6,
        EmptyCodRealName = 7,
        OpenDefaultService = 8,
        CloseDefaultService = 9
    }
}
