namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Who pays an express order's fee (OrderFeeEto.PaymentPartyId): the sender, the client (CLIENT), or the receiver (GXCN,
    /// the payer 025's ExpressManage.Create gives a fee the receiver pays); 029's BoxDistributionManage names the customer 客户支付.
    /// Plain chosen values: nothing here tells them.
    /// Customer is DeliveryExpressManage.FlashDelivery's name of the sender: the customer pays the freight of the box it sends.
    /// 乐达 (the company itself pays, DeliveryExpressManage.SetupServiceType) 3 is a plain chosen value.
    /// </summary>
    public enum PaymentParty : byte
    {
        Sender = 1,
        Receiver = 2,
        CLIENT = Sender,
        GXCN = Receiver,
        客户支付 = Sender,
        Customer = Sender,
        乐达 = 3
    }
}
