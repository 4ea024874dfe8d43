namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Return orders (ReturnService in PelbeRex.Wms.Services). The members its callers use,
    /// CreateReturnOrderWhilePurchasedByCs (023, 025) and UpDateOrderItemsFinanialStatus (021), wait
    /// for the types they take that no part declares yet: ReturnOrderStatus, ReturnOrderAuditStatus,
    /// ReturnOrderTypes (Mellatec.Api.Enums) and PurchaseOrderItem.
    /// </summary>
    public interface IReturnService
    {
    }
}
