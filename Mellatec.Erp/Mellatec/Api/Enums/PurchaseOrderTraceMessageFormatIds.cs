namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The message formats of a purchase order's traces (PurchaseOrderTrace.OrderTraceMessageFormatId):
    /// PurchaseOrderErpProcessed, the ERP handled a platform callback on it, is 1 (chosen: no code gives the ids).
    /// </summary>
    public enum PurchaseOrderTraceMessageFormatIds : long
    {
        PurchaseOrderErpProcessed = 1
    }
}
