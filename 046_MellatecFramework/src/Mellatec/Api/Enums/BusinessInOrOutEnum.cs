namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A delivery order's service (TransnationalExpressOrder.ServiceTypeId) that 027's TransferMergeNew scans into a
    /// transfer: JinBan, 1, the transferred orders' service that the site's pages compare (TransferLoadCarRemove's
    /// 中转扫描 orders are 1).
    /// </summary>
    public enum BusinessInOrOutEnum
    {
        JinBan = 1
    }
}
