namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stock-out order or box stands on its way out (StockOutOrder/StockOutBox.InStockStatusId,
    /// the ids of dbo.InStockStatus). No code gives the ids of these names, so they are numbered here
    /// in the order of the way: forecast, packing, collecting, sealed, out, abroad. 028's PublicMethod
    /// names a box's states Off (the not-yet-received copy at the target warehouse), On (in stock) and
    /// TransportDeliveryOut (sent abroad), and a stock-out order's copy made at the target warehouse
    /// of an order sent abroad OnTheWay. 027's PickGoodByBoxSerial names a box in the overseas warehouse, waiting to go
    /// out on a delivery order again, 待出库 (in stock there: 已入仓). 027's AbroadCollectBox names a box received at the overseas warehouse Received
    /// (已入仓), BatchSureBoxList (BoxStatus there) one in stock there 在库中.
    /// </summary>
    public enum InStockStatus : byte
    {
        NotYet = 1,
        Forecast = 2,
        WaitPacking = 3,
        Confirmed = 3,
        GoOutOrder = 4,
        采集 = 5,
        IntoBagging = 6,
        /// <summary>027's InternationalPackageBoxCollection's new collect box (EnumStockOutCollectBoxInStockStatus there), bagged.</summary>
        已集包 = IntoBagging,
        FinishedInStock = 7,
        Sealed = 8,
        Outbound = 9,
        已出库 = 10,
        发往海外 = 11,
        ConfirmTransfer = 12,
        已入仓 = 13,
        AvailableInStock = 已入仓,
        InForWarehouse = 已入仓,
        已完成 = FinishedInStock,
        Off = NotYet,
        On = FinishedInStock,
        TransportDeliveryOut = 发往海外,
        OnTheWay = 发往海外,
        待出库 = 已入仓,
        Received = 已入仓,
        在库中 = 已入仓,
        /// <summary>027's InternationalPackageEnterNew: a box its stock sent out (已出库), one the screening sent out (Outbound) and one taken in at the overseas warehouse (已入仓), chosen.</summary>
        仓储出库 = 已出库,
        筛查出库 = Outbound,
        海外入库 = 已入仓,
        /// <summary>027's TransferSign and TransferMergeNew: a box its customer stocked out (5) is intercepted (8) when it is scanned for a transfer, the numbers TransferSign writes.</summary>
        CustomerStockOut = 采集,
        Intercept = Sealed
    }
}
