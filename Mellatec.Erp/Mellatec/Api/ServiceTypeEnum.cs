namespace Mellatec.Api
{
    /// <summary>
    /// A delivery order's service (TransnationalExpressOrder.ServiceTypeId): to another warehouse 1 and to a third party 3 as DeliveryExpressManage.HomeDeliveryNew writes them; to a third party's warehouse 2 is a plain chosen value.
    /// 027's TransferLoadCar (its DeliverType) names 1 咨询中心到达自取, the service TransferLoadCarRemove gives back its own status (33).
    /// </summary>
    public enum ServiceTypeEnum : byte
    {
        ToWarehouse = 1,
        ToThirdPartyWarehouse = 2,
        ToThirdParty = 3,
        转仓 = ToWarehouse,
        转第三方仓 = ToThirdPartyWarehouse,
        转第三方 = ToThirdParty,
        咨询中心到达自取 = ToWarehouse,

        /// <summary>027's TransferSign (its ExportService) and TransferMergeNew (its BusinessInOrOutEnum): the orders they sign in for a transfer, the service TransferLoadCarRemove's transfer-scanned orders have (1).</summary>
        SeaLocal = ToWarehouse,
        JinBan = ToWarehouse
    }
}
