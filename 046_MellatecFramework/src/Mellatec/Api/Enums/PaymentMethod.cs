namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express payment was made (ExpressPaymentRecord.PaymentTypeId): 1 from the balance, as 029's
    /// ExpressService writes it; 2 by a package template, a plain chosen value.
    /// </summary>
    public enum PaymentMethod : byte
    {
        DepositPayment = 1,
        TemplateUse = 2
    }
}
