namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a finance amount detail (FinanceAmountDetails, as
    /// FinanceAmountsServices.CreateFinanceAmountDetail takes it): Balance is the 1 its own calls
    /// pass.
    /// </summary>
    public enum FinanceAmountsItemStatus : byte
    {
        Balance = 1
    }
}
