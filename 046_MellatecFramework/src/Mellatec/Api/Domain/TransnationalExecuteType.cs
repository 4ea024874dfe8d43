namespace Mellatec.Api.Domain
{
    /// <summary>
    /// What an operation record of a delivery order did (TransnationalOrderOperationRecord.TypeId): the delivery fee charged
    /// (025's DeliveryExpressManage.CutDeliverExpressNew) and
    /// 放货, a self-pickup order handed to its customer (027's AbroadPickUpBySelf). Plain chosen values.
    /// </summary>
    public enum TransnationalExecuteType
    {
        LDDeliverChargeFee = 1,
        放货 = 2
    }
}
