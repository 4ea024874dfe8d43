namespace Mellatec.Api
{
    /// <summary>
    /// The passport's codes that 025's DeliveryExpressManage.FlashDelivery (a flash delivery of a box) compares and writes, under .SetupServiceType's
    /// names too (WarehouseTypeDefine, ExpressModeDefine, ExpressSourceDefine).
    /// </summary>
    public static class PassportEnums
    {
        /// <summary>A passport warehouse's type: the directly run warehouses open the flash delivery, 10 as Mellatec.Data.Passport.SqlClient.WarehouseType's 直营仓库; 国际转运仓库 20 is a plain chosen value.</summary>
        public enum WarehouseType : byte
        {
            Warehouse_开箱仓库 = 10,
            Warehouse_国际转运仓库 = 20,
            柬埔寨主要国际物流仓 = Warehouse_开箱仓库,
            临时代发货 = Warehouse_国际转运仓库
        }

        /// <summary>A box's freight type (StockOutBox.CalculateFreightTypeId), the number its name holds.</summary>
        public enum FreightType : byte
        {
            Type_1 = 1,
            Type_20 = 20,
            Type_40 = 40
        }

        /// <summary>A business express's mode (BusinessExpress.ExpressModeId): the international transfer, 6, and the international flash delivery (DeliveryExpressManage.SetupServiceType), 7, plain chosen values.</summary>
        public enum ExpressMode : byte
        {
            ExpressMode_国际转运 = 6,
            国际闪送 = 7
        }

        /// <summary>The system a business express comes from (BusinessExpress.SourceId): the transfer system, 2, a plain chosen value (SourceEnum.ERP_System is 1).</summary>
        public enum OrderSource : byte
        {
            OrderSource_转运系统 = 2,
            国际物流 = OrderSource_转运系统
        }
    }
}
