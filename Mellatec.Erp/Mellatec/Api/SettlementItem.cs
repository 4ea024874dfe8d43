namespace Mellatec.Api
{
    /// <summary>
    /// The fee item of a delivery order's freight settlement (TransnationFreightItem2FinanceDetails.FeeItem) that 025's
    /// DeliveryExpressManage writes; the values are chosen here: the international freight, the delivery freight of an order
    /// with a delivery service.
    /// </summary>
    public enum SettlementItem : byte
    {
        TransnationFreight = 1,
        TransnationDeliveryFreight = 2
    }
}
