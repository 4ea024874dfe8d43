namespace Mellatec.Api
{
    /// <summary>
    /// The delivery service a customer sets on delivery orders (SetupDeliveryServiceRequest.DeliveryServiceTypeId, 025's
    /// DeliveryExpressManage.SetupServiceType); the values are chosen here: picked up at a locker 1, a flash delivery 2, a parcel locker 3.
    /// </summary>
    public enum DeliveryServiceTypeDefine : byte
    {
        自提柜自提 = 1,
        闪送 = 2,
        专递柜 = 3
    }
}
