namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A warehouse's type (Warehouse.WarehouseTypeId, a short) as 029's BoxDistributionManage names the branch ones: 分店仓库 10 and 合作分店仓库 15, the two types 028's PublicMethod.10 takes together.
    /// </summary>
    public enum WarehouseType : short
    {
        分店仓库 = 10,
        合作分店仓库 = 15
    }
}
