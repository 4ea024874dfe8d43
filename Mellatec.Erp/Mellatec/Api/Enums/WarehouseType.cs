namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A warehouse's type (Warehouse.WarehouseTypeId, a short) as 029's BoxDistributionManage names the branch ones: 分店仓库 10 and 合作分店仓库 15, the two types 028's PublicMethod.CustomerAndContainerChecks takes together.
    /// They are the agents' warehouses, the two kinds 028's PublicMethod.IsOtherAgentWarehouse tests (a shipping agent's office, 直营仓库
    /// as BoxDistributionManage also names 10, and a drop-shipping agent's warehouse, whose collect boxes 029's CalculateCollectBoxFreightAsync
    /// charges to the agent); a staff user without a working warehouse counts as working in a normal one (045's LoginManager, 1).
    /// 境外仓库, an overseas warehouse (027's CheckInternationalBoxSize), has an id nothing here shows: 20, chosen.
    /// 中转, the transfer warehouses whose list TransferLoadCarList asks PublicMethod.GetAbroadWarehouseByType for, has an id
    /// nothing here shows: 25, chosen.
    /// </summary>
    public enum WarehouseType : short
    {
        分店仓库 = 10,
        合作分店仓库 = 15,
        直营仓库 = 分店仓库,
        NormalWarehouse = 1,
        ShippingAgentOffice = 分店仓库,
        VDAgentWarehouse = 合作分店仓库,
        境外仓库 = 20,
        中转 = 25,
        /// <summary>027's InternationalPackageBoxCollection's directly run supermarket, never an agent: 30, chosen.</summary>
        直营超市 = 30,
        /// <summary>027's TransferSign: the Hong Kong and Shenzhen warehouses, whose transfers it loads at once (45 and 50, chosen; 40 is Mellatec.Api.WarehouseTypeEnum's UAE).</summary>
        HK = 45,
        Shenzhen = 50
    }
}
