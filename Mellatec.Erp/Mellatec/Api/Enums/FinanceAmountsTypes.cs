namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a finance amount (FinanceAmounts.TypeId) records: FinanceAccountPayment, a payment into
    /// a finance account. The number is this code's own.
    /// </summary>
    public enum FinanceAmountsTypes : byte
    {
        FinanceAccountPayment = 1
    }
}
