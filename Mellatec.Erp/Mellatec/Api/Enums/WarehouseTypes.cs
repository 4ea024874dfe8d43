namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which of a user's warehouses a list shows. The lists name the same kind under two names
    /// (国内仓 and 国内仓库, 海外仓 and 国外仓库 ...), which share a value. 0 is no kind, so an unset
    /// list falls to its default of domestic and overseas warehouses.
    /// </summary>
    public enum WarehouseTypes
    {
        国内仓 = 1,
        国内仓库 = 国内仓,
        海外仓 = 2,
        国外仓库 = 海外仓,
        国内外仓 = 3,
        代发货仓 = 4,
        代理仓库 = 代发货仓,
        分仓 = 5,
        总仓 = 6,
        海外总仓 = 7,
        国外总仓 = 海外总仓,
        海外分仓 = 8,
        国外自营仓 = 海外分仓,
        俄罗斯仓 = 9,
        国外分仓 = 俄罗斯仓,
        全部 = 10,
        电商仓 = 11,
        AND平台仓 = 12,
        InventoryWarehouse = 电商仓,
        /// <summary>027's InternationalPackageEnter's English names of the two warehouse types.</summary>
        Domestic = 国内仓,
        OverSeas = 海外仓,
        /// <summary>027's InternationalPackageEnterNew's receiving warehouse type, chosen as 1, the type InternationalPackageEnter asks PublicMethod.GetCustomerReceiveWarehouse for.</summary>
        配送中心 = 国内仓
    }
}
