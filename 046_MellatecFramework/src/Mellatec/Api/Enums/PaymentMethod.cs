namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express payment was made (ExpressPaymentRecord.PaymentTypeId): 1 from the balance, as 029's
    /// ExpressService writes it; 2 by a package template, a plain chosen value.
    /// 收款 is DeliveryExpressManage.9's name (TransactionTypeEnum) of a payment from the balance.
    /// </summary>
    public enum PaymentMethod : byte
    {
        DepositPayment = 1,
        TemplateUse = 2,
        收款 = DepositPayment,
        钱包支付 = DepositPayment
    }
}
