using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase item leaving the domestic warehouse, one element of the batch that
    /// IOrderStatusService.ChinaOutBoundUpdateOrderStatus hands to dbo.ChinaOutBoundUpdateOrderStatus_New as XML.
    /// </summary>
    [Serializable]
    public class PurchaseItemToXml
    {
        public long PurchaseItemId { get; set; }
    }
}
