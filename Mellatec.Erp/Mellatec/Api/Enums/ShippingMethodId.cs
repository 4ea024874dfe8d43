namespace Mellatec.Api.Enums
{
    /// <summary>A customer order's domestic shipping method (CustomerOrders.NativeLogisticsCompanyId): 基础运费方式, the basic freight that 023's SyncOrderItemInfo gives distribution orders, is 1 (chosen: no code tells the ids).</summary>
    public enum ShippingMethodId
    {
        基础运费方式 = 1
    }
}
