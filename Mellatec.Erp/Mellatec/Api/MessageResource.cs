namespace Mellatec.Api
{
    /// <summary>
    /// The context of a coded MellatecException that 025's DeliveryExpressManage.TransferDelivery raises: a delivery order 177, a customer 144, an order 255, the numbers DeliveryExpressManage.SelfPickUp and .FlashDelivery give those errors.
    /// </summary>
    public enum MessageResource
    {
        MyOrders = 177,
        Customer = 144,
        Orders = 255
    }
}
