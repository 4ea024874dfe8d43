namespace Mellatec.Api
{
    /// <summary>
    /// The finance services' message groups, the middle part of their error codes (300.1.1: no
    /// such customer). The numbers are this code's own.
    /// </summary>
    public enum ResultTypes : byte
    {
        ResourceNotFound = 1,
        ResourceIsLock = 2,
        OperationDenied = 3,
        Purchase = 4,
        Coupon = 5
    }
}
