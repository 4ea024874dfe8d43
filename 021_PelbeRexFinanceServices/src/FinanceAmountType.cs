namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The kind of a payment's detail (FinanceAmountDetails.FeeTypeId): an expense paid out of the account (027's
    /// MergePay_mellatec). Nothing here tells the id: a plain chosen value.
    /// </summary>
    public enum FinanceAmountType : byte
    {
        DebitExpense = 2
    }
}
