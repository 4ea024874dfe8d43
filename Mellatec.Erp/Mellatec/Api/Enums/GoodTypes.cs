namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What kind of goods an order item is (CustomerOrderItem.GoodsTypeId): the ids of
    /// dbo.GoodTypes. Only the member the code names is here; its number is this code's own.
    /// </summary>
    public enum GoodTypes : byte
    {
        Accessory = 1
    }
}
