namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a shop sells (Shop.ShopSalesTypeId): EnterpriseBuy, a shop selling to companies, whose orders OrdersManage.CreateSplitOrders counts as a
    /// company member's. No code gives the id: 1, chosen.
    /// </summary>
    public enum ShopSalesTypes : byte
    {
        EnterpriseBuy = 1
    }
}
