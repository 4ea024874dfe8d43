namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which background worker a schedule row is for (AsyncWorkerSettings.WorkerTypeId, which
    /// PublicMethod.GetAsyncWorker reads). The workers that pass a number give theirs (4 the box
    /// freight, 9 the parcel box freight); the ids of the others, which nothing gives, are chosen
    /// here after the highest number a worker passes (41).
    /// </summary>
    public enum AsyncWorkerType : byte
    {
        AutoCalculateTransportBoxPrice = 4,
        CalculateTransportPackageBoxFreigth = 9,
        乐达发货 = 42,
        N天集包发货 = 43,
        VIP转运自动出库 = 44,
        转运包裹出库 = 45,
        VIP出库 = 46,
        转运到齐 = 47,
        转运转移出库 = 48,
        CustomerOrderStockOutByStock = 49,
        同步开放平台订单 = 50
    }
}
