namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The status of a purchase order's settlement (PurchaseOrder2Settlements.StatuId), stored as
    /// a tinyint; a settlement is created for review. The number is this code's own.
    /// </summary>
    public enum PO2SStatus : byte
    {
        Review = 1
    }
}
