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
        KHForkliftFee = 31,

        /// <summary>
        /// The same items as 027's AbroadTimeoutBoxList names them (its FeeItems): the international freight (CN2TH), the
        /// box cost, the box freight, the goods payment and the two forklift fees.
        /// </summary>
        InterFreight = CN2THFreightAmount,
        CN2THPayment = BoxCost,
        InterWarehouseOtherFee = BoxFreight,
        DLiveredFee = BoxGoodPayment,
        CNForkLift = CNForkliftFee,
        KHForkLift = KHForkliftFee
    }
}
