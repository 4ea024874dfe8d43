namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a return order (ReturnOrder.ReturnOrderTypeId): the ids of table dbo.ReturnOrderTypes,
    /// which no code shows; the members the services use, numbered in order.
    /// </summary>
    public enum ReturnOrderTypes : byte
    {
        Return = 1,
        退货 = 2,
        采购退货 = 3,
        BUYER = 4,
        PurchaseTypePlus = 5,
        PurchaseCloseTransaction = 6,
        CloseOrder = 7,
        WarehouseReturns = 8,
        FreightPay = 9
    }
}
