namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express payment was made (ExpressPaymentRecord.PaymentTypeId): 1 from the balance, as 029's ExpressService writes it
    /// (账户扣款, from the customer's account, as 029's BoxDistributionManage names it); 2 by a package template and 3 by a third
    /// party's account (029's DealERPMessageHelper), plain chosen values.
    /// 收款 is DeliveryExpressManage.FlashDelivery's name (TransactionTypeEnum) of a payment from the balance.
    /// </summary>
    public enum PaymentMethod : byte
    {
        DepositPayment = 1,
        账户扣款 = DepositPayment,
        TemplateUse = 2,
        ThirdPartyAccount = 3,
        收款 = DepositPayment,
        钱包支付 = DepositPayment
    }
}
