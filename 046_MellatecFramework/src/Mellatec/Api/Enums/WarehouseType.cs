namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A warehouse's type (Warehouse.WarehouseTypeId, a short) as 029's BoxDistributionManage names the branch ones: 分店仓库 10 and 合作分店仓库 15, the two types 028's PublicMethod.10 takes together; 中转, the transfer warehouses
    /// whose list TransferLoadCarList asks PublicMethod.GetAbroadWarehouseByType for (an id nothing here shows: 20, chosen).
    /// </summary>
    public enum WarehouseType : short
    {
        分店仓库 = 10,
        合作分店仓库 = 15,
        中转 = 20
    }
}
