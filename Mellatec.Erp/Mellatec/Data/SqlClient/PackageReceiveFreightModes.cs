namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Who pays a purchase order's domestic freight to the warehouse
    /// (PurchaseOrder.PackageReceiveFreightModeId): the warehouse on receipt, the seller (no freight
    /// charged), or us (the freight paid with the order). No code gives the ids of these names, so they
    /// are numbered here, in the order a row goes through them. ToPay (到付), the freight the warehouse
    /// pays the carrier on receipt, is the first (029's sign-in worker writes it with no freight charged).
    /// The purchase callbacks name the seller's (the freight included in the price) FreightFeeIncluded and
    /// ours (charged apart) FreightFeeNotIncluded.
    /// Collect 4 (029's DealPOSMessageHelper) and Not_Deal 5 (nothing to settle, 029's DealTemuMessageHelper) are plain chosen values.
    /// 023's SyncOrderItemInfo names the seller's FreeShipping and ours HasShipping.
    /// </summary>
    public enum PackageReceiveFreightModes : byte
    {
        仓库对收件人 = 1,
        ToPay = 1,
        ForeignFreightPaidByRemote = 2,
        ForeignFreightPaidByYea = 3,
        FreightFeeIncluded = ForeignFreightPaidByRemote,
        FreightFeeNotIncluded = ForeignFreightPaidByYea,
        FreeShipping = FreightFeeIncluded,
        HasShipping = FreightFeeNotIncluded,
        All = FreightFeeIncluded,
        Half = FreightFeeNotIncluded,
        Collect = 4,
        Not_Deal = 5
    }
}
