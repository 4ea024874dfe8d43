namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// A delivery order's package kind (TransnationalExpressOrder.PackageTypeId) as BatchSureBoxList sets it from its boxes'
    /// freight areas: 大件, large items, 5 (the kind 025's DeliveryExpressManage gives a box of no other kind); 纸箱 (cartons)
    /// 6 and 币架 (wooden frames) 7, chosen.
    /// </summary>
    public enum PackageType : byte
    {
        大件 = 5,
        纸箱 = 6,
        币架 = 7
    }
}
