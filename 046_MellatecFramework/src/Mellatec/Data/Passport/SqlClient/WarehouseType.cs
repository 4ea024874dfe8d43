namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// A passport warehouse's type (Warehouse.WarehouseTypeId) as 029's BoxDistributionManage names the branch ones: 直营仓库 10 and 合作分店仓库 15, as Mellatec.Api.Enums.WarehouseType's 分店仓库 and 合作分店仓库; 境外仓库, an overseas warehouse (027's
    /// CheckInternationalBoxSize), has an id nothing here shows: 20, chosen.
    /// </summary>
    public enum WarehouseType
    {
        直营仓库 = 10,
        合作分店仓库 = 15,
        境外仓库 = 20
    }
}
