namespace Mellatec.Api
{
    /// <summary>
    /// How a delivery order's boxes leave the warehouse (TransnationalExpressOrder.PickUpTypeId): delivered, 1, as DeliveryExpressManage.HomeDeliveryNew writes a delivery, picked up, 5, as DeliveryExpressManage.SelfPickUp writes a pick-up.
    /// DeliveryExpressManage.SetupServiceType (PickUpTypeDefine) names them 快递 and 自提.
    /// </summary>
    public enum PickUp : byte
    {
        DirectDelivery = 1,
        TakeAway = 5,
        自提 = TakeAway,
        快递 = DirectDelivery
    }
}
