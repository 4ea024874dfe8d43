namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a make-up payment makes up (MakePayment2Order.MakePaymentTypeId), by the order manager's names: the
    /// bulk-goods service fee and the shop's fee owed while a purchase failed, after MakePaymentTypes' 1 and 2 (3
    /// and 4, chosen: no code gives them).
    /// </summary>
    public enum MakePaymentTypeId : byte
    {
        BulkServiceFee = 3,
        ShopFeeWhilePurchaseFail = 4
    }
}
