namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a balance item detail (BalanceItemDetails.FeeItem, as
    /// FinanceAmountsServices.CreateBalanceItemDetail takes it): Recharge, a top-up. The number is
    /// this code's own. The collect-box fee items that 029's CalculateCollectBoxFreightAsync writes
    /// (the overseas collect-box freight, the box cost, the collection service charge and the box
    /// fee) have ids no code gives: 1 to 4 here (30 and 31, its unloading fees, it writes as numbers).
    /// </summary>
    public enum BalanceItemTypes : byte
    {
        OverseasCollectionBoxFreight = 1,
        BoxCost = 2,
        PackageCollectionServiceCharge = 3,
        BoxFreight = 4,
        Recharge = 7,

        /// <summary>
        /// The same items as 027's OtherWare2CollectBoxList names them (its AccountType): a collect box's settlement cost,
        /// its box cost, its freight, its goods payment (GxOrderAmountTypes.CTHAmount, as AgentsSettlementBoxList books it)
        /// and its forklift fees; TransAbroad, the freight of a delivery order it opens, is 16, chosen.
        /// </summary>
        CollectBoxFee = OverseasCollectionBoxFreight,
        WarehouseCost = BoxCost,
        ParcelFee = BoxFreight,
        StorageFee = GxOrderAmountTypes.CTHAmount,
        CnForkliftFee = GxOrderAmountTypes.BoxCTWForklifFee,
        KhForkliftFee = GxOrderAmountTypes.BoxCTHForklifFee,
        TransAbroad = 16
    }
}
