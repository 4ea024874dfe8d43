namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express order's freight is paid (BusinessExpress.PayTypeId): 1 by the sender, whose paid order waits
    /// for dispatch (ExpressManage.Payments); 2 by the receiver on arrival, a plain chosen value; Arrears, on account (9, chosen: 025's
    /// EndParcelManage gives it a pushed FBA order). DeliveryExpressManage.FlashDelivery and .SetupServiceType name paid before by the sender PayType_预付 and 预付.
    /// </summary>
    public enum PayTypeEnum : byte
    {
        SenderPay = 1,
        ReceiverPay = 2,
        寄付 = SenderPay,
        OnArrive = ReceiverPay,
        Arrears = 9,
        PayType_预付 = SenderPay,
        预付 = SenderPay
    }
}
