namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The fee item of a payment's detail (FinanceAmountDetails.FeeItem, TransnationFreightItem2FinanceDetails.FeeItem) that
    /// the overseas warehouse's freight payment (027's MergePay_mellatec) books: the freight paid to the overseas warehouse
    /// and the difference paid beside it. Nothing here tells the ids: plain chosen values.
    /// </summary>
    public enum NetFinanceFeeItemEnum : byte
    {
        AbroadWarehoiseFreight = 1,
        AbroadWarehoiseAmtDiff = 2
    }
}
