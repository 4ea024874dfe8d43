namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee items of a box's freight finance details (BoxFreightItem2FinanceDetails.FeeItem), with
    /// the numbers that 027's invoice pages write for them.
    /// </summary>
    public enum BoxPaiedServiceFeeItems : byte
    {
        BoxGoodPayment = 1,
        BoxFreight = 2,
        CN2THFreightAmount = 9,
        TH2THFreightAmount = 12,
        BoxCost = 16,
        CNForkliftFee = 30,
        KHForkliftFee = 31
    }
}
