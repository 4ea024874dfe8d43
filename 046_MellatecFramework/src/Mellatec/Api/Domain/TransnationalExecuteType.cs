namespace Mellatec.Api.Domain
{
    /// <summary>
    /// What an operation record of a delivery order did (TransnationalOrderOperationRecord.TypeId): the delivery fee charged
    /// (025's DeliveryExpressManage.CutDeliverExpressNew). A plain chosen value.
    /// </summary>
    public enum TransnationalExecuteType
    {
        LDDeliverChargeFee = 1
    }
}
