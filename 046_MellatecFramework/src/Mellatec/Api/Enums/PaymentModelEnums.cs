namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How money left a customer's balance (BalanceDetails.PaymentModeId), as TransportBoxManage names it: a coupon,
    /// PaymentModes' 优惠券抵扣 (11).
    /// </summary>
    public enum PaymentModelEnums : byte
    {
        Coupon = 11
    }
}
