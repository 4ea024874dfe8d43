namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The stock operation that moves purchase items on (IOrderStatusService.UpdateOrderStatus):
    /// the report steps set the items', their customer orders' and stock requests' statuses;
    /// nothing relies on the numbers.
    /// </summary>
    public enum StockOperationStep
    {
        Create,
        StockIn,
        WarehousingIntoWarehousing,
        UserPickupPackage,
        送达国内仓库,
        报告国内出库,
        报告泰国入库,
        报告泰国出库,
        报告海外入库,
        报告客户签收
    }
}
