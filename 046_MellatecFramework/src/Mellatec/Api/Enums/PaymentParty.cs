namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Who pays an express order's fee (OrderFeeEto.PaymentPartyId): the sender, the client (CLIENT), or the receiver (GXCN,
    /// the payer 025's ExpressManage.2 gives a fee the receiver pays); 029's BoxDistributionManage names the customer 客户支付.
    /// Plain chosen values: nothing here tells them.
    /// </summary>
    public enum PaymentParty : byte
    {
        Sender = 1,
        Receiver = 2,
        CLIENT = Sender,
        GXCN = Receiver,
        客户支付 = Sender
    }
}
