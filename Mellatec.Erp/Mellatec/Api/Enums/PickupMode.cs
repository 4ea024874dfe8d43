namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express order's parcel goes to the company: picked up at the sender's door or brought to the
    /// warehouse; and how it reaches the receiver (送货上门, delivered at the door). Plain chosen values:
    /// nothing here tells them.
    /// PickupMethod_门店自送 (brought to the store by the sender, DeliveryExpressManage.FlashDelivery's PickupMethod) 4 is a plain chosen value.
    /// 寄件码 (sent with a sending code, DeliveryExpressManage.SetupServiceType) 5 is a plain chosen value.
    /// </summary>
    public enum PickupMode : byte
    {
        上门寄件 = 1,
        送货上门 = 2,
        CommonPickUp = 3,
        PickupMethod_门店自送 = 4,
        寄件码 = 5
    }
}
