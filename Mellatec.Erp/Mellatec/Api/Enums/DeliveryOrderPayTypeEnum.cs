namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a delivery order's freight is paid in the messages to the delivery system: by the sender (on the
    /// account) or the receiver (on delivery). Plain chosen values: nothing here tells them.
    /// ZhiFu (paid, DeliveryExpressManage.FlashDelivery's PaymentType) is the sender's payment.
    /// </summary>
    public enum DeliveryOrderPayTypeEnum : byte
    {
        Sender = 1,
        Receiver = 2,
        OpenAccount = Sender,
        PayOnDelivery = Receiver,
        ZhiFu = Sender
    }
}
