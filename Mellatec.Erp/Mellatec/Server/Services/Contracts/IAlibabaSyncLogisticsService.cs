using System;
using NetOceanSDKLib;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The 1688 logistics callbacks: what the warehouses did with a 1688 order's goods (its id), reported for its buyers;
    /// each answers whether 1688 took the event.
    /// </summary>
    public interface IAlibabaSyncLogisticsService
    {
        bool SyncProblem(long orderId, string[] buyerIds, DateTime time, WMS_PROBLEM_RECEIVE_TYPE type);

        bool SyncPackageAccept(long orderId, string[] buyerIds, WMS_PACKAGE_ACCEPT_TYPE type, DateTime time, string warehouseName, string companyName, string expressNo);

        bool SyncQC(long orderId, string[] buyerIds, WMS_QC_TYPE type, DateTime time, long[] offerIds, string remark);

        bool SyncWmsFacility(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long shipId, long shipOrderId, string lpName);

        bool SyncWmsWarehouse(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long shipId, long shipOrderId, string warehouseName);

        bool SyncWmsFCShip(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long signId, long signOrderId, string warehouseName);

        bool SyncSgin(long orderId, string[] buyerIds, WMS_SIGN_UP_TYPE type, DateTime time, long signId, long signOrderId, string signer, long[] offerIds, string remark);
    }
}
