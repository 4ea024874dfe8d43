namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// A seller order's delivery state (OrderOperationDeliveryRecords.DeliveryStatusId): ConfirmReceipt, the
    /// buyer confirmed receipt, is 15, the status the seller's items take then (the other ids are not used here).
    /// </summary>
    public enum DeliveryStatus : byte
    {
        ConfirmReceipt = 15
    }
}
