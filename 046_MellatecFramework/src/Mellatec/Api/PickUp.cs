namespace Mellatec.Api
{
    /// <summary>
    /// How a delivery order's boxes leave the warehouse (TransnationalExpressOrder.PickUpTypeId): delivered, 1, as DeliveryExpressManage.7 writes a delivery, picked up, 5, as DeliveryExpressManage.2 writes a pick-up.
    /// </summary>
    public enum PickUp : byte
    {
        DirectDelivery = 1,
        TakeAway = 5
    }
}
