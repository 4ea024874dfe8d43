namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of order a fee list is asked for (type_id). Plain chosen values: nothing here tells them.
    /// PlatformOrder (an order of the platform itself, DeliveryExpressManage.FlashDelivery's flash delivery) 1 is a plain chosen value.
    /// </summary>
    public enum OrderTypeEnum : int
    {
        PickupLocalOrder = 2,
        TransportBox = 3,
        PlatformOrder = 1,
        国际运单 = PlatformOrder
    }
}
