namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a purchase order's finance detail (PurchaseItem2FinanceDetails.FeeItem). Paying
    /// a purchase order looks its domestic freight detail up as fee item 2, so 国内段运输费 is 2.
    /// </summary>
    public enum PurchaseItem2FinanceFeeItem : byte
    {
        国内段运输费 = 2
    }
}
