namespace Mellatec.Api
{
    /// <summary>
    /// The kind of a delivery order's operation record (TransnationalOrderOperationRecords.TypeId) that 025's
    /// DeliveryExpressManage writes; the value is chosen here: the freight deducted, 3.
    /// </summary>
    public enum TransnationalOrderOperationType : byte
    {
        Deduction = 3
    }
}
