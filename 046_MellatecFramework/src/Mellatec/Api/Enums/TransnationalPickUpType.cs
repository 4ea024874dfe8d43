namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a delivery order reaches the customer (TransnationalExpressOrder.PickUpTypeId), the members 029's BoxDistributionManage sets. No code tells the numbers: plain chosen values.
    /// </summary>
    public enum TransnationalPickUpType : byte
    {
        配送 = 1,
        送仓库自提 = 2,

        /// <summary>
        /// Carried by the company to the customer's warehouse, as 027's AbroadTimeoutBoxList ships claimed timeout boxes (6, chosen).
        /// </summary>
        GalrenexToCustomerWarehouse = 6
    }
}
