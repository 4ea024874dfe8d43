namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// A passport warehouse's type (Warehouse.WarehouseTypeId) as 029's BoxDistributionManage names the branch ones: 直营仓库 10 and 合作分店仓库 15, as Mellatec.Api.Enums.WarehouseType's 分店仓库 and 合作分店仓库.
    /// </summary>
    public enum WarehouseType
    {
        直营仓库 = 10,
        合作分店仓库 = 15
    }
}
