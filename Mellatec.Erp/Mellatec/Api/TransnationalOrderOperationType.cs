namespace Mellatec.Api
{
    /// <summary>
    /// The kind of a delivery order's operation record (TransnationalOrderOperationRecords.TypeId) that 025's
    /// DeliveryExpressManage writes; the value is chosen here: the freight deducted, 3.
    /// The service type set by the customer (DeliveryExpressManage.SetupServiceType's TranOrderOperationTypeDefine), 4, is chosen here too.
    /// </summary>
    public enum TransnationalOrderOperationType : byte
    {
        Deduction = 3,
        服务类型名称 = 4
    }
}
