namespace Mellatec.Api.Domain
{
    /// <summary>
    /// What an operation record of a delivery order did (TransnationalOrderOperationRecord.TypeId): the delivery fee charged
    /// (025's DeliveryExpressManage.CutDeliverExpressNew) and
    /// 放货, a self-pickup order handed to its customer (027's AbroadPickUpBySelf), 已签收, a transferred order signed in
    /// (027's SignDeliveryExpress). Plain chosen values.
    /// </summary>
    public enum TransnationalExecuteType
    {
        LDDeliverChargeFee = 1,
        放货 = 2,
        已签收 = 3
    }
}
