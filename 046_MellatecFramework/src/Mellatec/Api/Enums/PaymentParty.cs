namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Who pays an express order's fee (sender or receiver). Plain chosen values: nothing here tells them.
    /// Customer is DeliveryExpressManage.9's name of the sender: the customer pays the freight of the box it sends.
    /// 乐达 (the company itself pays, DeliveryExpressManage.6) 3 is a plain chosen value.
    /// </summary>
    public enum PaymentParty : byte
    {
        Sender = 1,
        Receiver = 2,
        Customer = Sender,
        乐达 = 3
    }
}
