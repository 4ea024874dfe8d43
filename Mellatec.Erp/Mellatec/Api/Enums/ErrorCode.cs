namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The customer accounts' errors, the last part of their codes (500.176.19: no such member);
    /// the coin order payment's errors (E_...) are its message groups, the middle part of its codes,
    /// numbered here; Invalid and OrderStatusError are the first part of the express orders' codes (300, a business error),
    /// as are InternalError (100, an internal error) and ArgsRequired (300), the kinds 025's ExpressManage.BatchCreate throws.
    /// </summary>
    public enum ErrorCode : short
    {
        MemberIsNotExist = 19,
        E_300_CUSTOMERID_IS_ERROR = 20,
        E_100_FORBID_USER = 21,
        E_300_ORDERNO_IS_ERROR = 22,
        E_300_Repeat_Pay = 23,
        E_300_InsufficientBalance = 24,
        Invalid = 300,
        OrderStatusError = 300,
        InternalError = 100,
        ArgsRequired = 300
    }
}
