namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which way a finance amount detail moves money (FinanceAmountDetails.FeeTypeId): In is the 1
    /// that FinanceAmountsServices' own calls pass.
    /// </summary>
    public enum FinanceAmountsItemFlowTypes : byte
    {
        In = 1
    }
}
