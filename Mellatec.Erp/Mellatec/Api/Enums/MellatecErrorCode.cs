namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The order payment's message groups, the middle part of its error codes (300.4.54: an order
    /// that can't be paid yet). The numbers are this code's own; no caller writes one. Failure is the first part of an express update's failure (300).
    /// </summary>
    public enum MellatecErrorCode : short
    {
        ObjectNotExist = 1,
        ObjectLocked = 2,
        AmountNotEnough = 3,
        Orders_Not_Paymented = 4,
        CouponUsed = 5,
        CanNotUseShopCoupon = 6,
        UseCouponError = 7,
        Failure = 300
    }
}
