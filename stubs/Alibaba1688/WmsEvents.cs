// Stand-in for the 1688 open platform SDK's WMS event kinds (NetOceanSDKLib, not served): the kinds of the warehouse's
// logistics callbacks that 029's AutoAlibabaPurchaseTradeSyncTrace reports through IAlibabaSyncLogisticsService. No code
// tells their ids: the problem kinds take the numbers of the trace's problem types (1 to 4) that the worker maps to them,
// the others 1 and 2, chosen.
namespace NetOceanSDKLib
{
    public enum WMS_PROBLEM_RECEIVE_TYPE
    {
        发货异常 = 1,
        仓储异常 = 2,
        收货异常 = 3,
        监管异常 = 4
    }

    public enum WMS_PACKAGE_ACCEPT_TYPE
    {
        仓库签收 = 1
    }

    public enum WMS_QC_TYPE
    {
        收货 = 1
    }

    public enum WMS_SHIP_TYPE
    {
        入库 = 1,
        出库 = 2
    }

    public enum WMS_SIGN_UP_TYPE
    {
        已签收 = 1
    }
}
