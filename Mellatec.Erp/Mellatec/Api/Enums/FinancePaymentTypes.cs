namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's payment type, receivable (应收) or payable (Out) (the finance table FinancePaymentTypes;
    /// FeeTruck.PaymentType), stored as a tinyint. Callers pass it as a filter and write its number; no
    /// code gives the ids, so they are numbered here.
    /// </summary>
    public enum FinancePaymentTypes : byte
    {
        应收 = 1,
        Out = 2
    }
}
