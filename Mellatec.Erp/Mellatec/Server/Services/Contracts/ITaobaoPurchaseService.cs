/*
 * Previews, creates, reads, pays and cancels purchase orders, each returning a DTO. Every call
 * except PreviewOrderForAudit names the placing account by accountid.
 */
using Mellatec.Api.TaoWorldDtos;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Purchase orders on Taobao through the account (MallAgentAccountsId) that places them.
    /// </summary>
    public interface ITaobaoPurchaseService
    {
        PreviewAuditOrderDto PreviewOrderForAudit(CreatePurchaseOrderInput param);

        PreviewPurchaseOrderDto PreviewPurchaseOrder(long accountid, CreatePurchaseOrderInput input);

        PurchaseOrderDto CreatePurchaseOrder(long accountid, CreatePurchaseOrderInput input);

        PurchaseOrderDto GetPurchaseOrder(long accountid, string purchaseOrderId, bool force = false);

        /// <summary>
        /// PayOrder and CancelOrder take purchaseOrderIds as a single string and return one
        /// PurchaseOrderDto.
        /// </summary>
        PurchaseOrderDto PayOrder(long accountid, string purchaseOrderIds, string remark);

        PurchaseOrderDto CancelOrder(long accountid, string purchaseOrderIds, string remark);
    }
}
