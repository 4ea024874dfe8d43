namespace Mellatec.Api
{
    /// <summary>
    /// The message of a coded MellatecException that 025's DeliveryExpressManage.TransferDelivery raises about a delivery order, the numbers DeliveryExpressManage.SelfPickUp and .FlashDelivery give the same errors (no boxes 59, a box unknown 60, stocked out 61, its freight unpaid 62, on another order 63, no address 67, the order failed 69, a customer unknown 1); a repeated order, 70, is a plain chosen value.
    /// </summary>
    public enum ApiStatus
    {
        InvalidArgument = 1,
        MyOrdersTranBoxListIsNull = 59,
        MyOrdersTranBoxIsNull = 60,
        MyOrdersTranBoxIsSendOn = 61,
        MyOrdersTranBoxIsNeedPayFreight = 62,
        MyOrdersTranIsExistInDelivery = 63,
        MyOrdersReceiveAddressRequest = 67,
        CreateTransportOrderDeliveryFailed = 69,
        NotReservationRepeatOrder = 70
    }
}
