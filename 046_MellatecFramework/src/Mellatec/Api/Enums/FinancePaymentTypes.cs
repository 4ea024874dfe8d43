namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's payment type, receivable (应收) or payable (the finance table FinancePaymentTypes; FeeTruck.PaymentType), stored as a tinyint. Callers pass it as a filter and write its number.
    /// </summary>
    public enum FinancePaymentTypes : byte
    {
        应收 = 1
    }
}
