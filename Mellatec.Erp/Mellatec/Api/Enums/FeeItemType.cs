namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee items of a failed purchase in an item's finance details (OrderItem2FinanceDetails.FeeItem): the
    /// customer's and the shop's part, after FeeItems' ids (70 and 71, chosen: no code gives them).
    /// </summary>
    public enum FeeItemType : byte
    {
        CustomerPurchaseFail = 70,
        ShopPurchaseFail = 71
    }
}
