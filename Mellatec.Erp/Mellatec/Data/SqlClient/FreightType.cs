namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// How a box or parcel is charged for and carried (CalculateFreightTypeId, the ids of the
    /// freight calculation types). 025 compares the ids 1, 20 and 40 (by volume, by waybill ...)
    /// under other names; the carriers that 028's PublicMethod.GetPrintSize labels by weight have
    /// no id in any code, so they take 2, 3 and 4 here; Other, an order item carried by none of them (OrdersManage.CreateSplitOrders), 0: chosen.
    /// 027's BatchSureBoxList names the carton and wooden-frame areas
    /// 纸箱区 and 木架区, 5 and 6, chosen.
    /// </summary>
    public enum FreightType : byte
    {
        Other = 0,
        JdExpress = 2,
        ZhongWaiYun = 3,
        YouShuContinentalFreight = 4,
        纸箱区 = 5,
        木架区 = 6
    }
}
