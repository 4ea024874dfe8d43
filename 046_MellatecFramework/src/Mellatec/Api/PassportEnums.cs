namespace Mellatec.Api
{
    /// <summary>
    /// The passport's codes that 025's DeliveryExpressManage.9 (a flash delivery of a box) compares and writes.
    /// </summary>
    public static class PassportEnums
    {
        /// <summary>A passport warehouse's type: the directly run warehouses open the flash delivery, 10 as Mellatec.Data.Passport.SqlClient.WarehouseType's 直营仓库; 国际转运仓库 20 is a plain chosen value.</summary>
        public enum WarehouseType : byte
        {
            Warehouse_开箱仓库 = 10,
            Warehouse_国际转运仓库 = 20
        }

        /// <summary>A box's freight type (StockOutBox.CalculateFreightTypeId), the number its name holds.</summary>
        public enum FreightType : byte
        {
            Type_1 = 1,
            Type_20 = 20,
            Type_40 = 40
        }

        /// <summary>A business express's mode (BusinessExpress.ExpressModeId): the international transfer, 6, a plain chosen value.</summary>
        public enum ExpressMode : byte
        {
            ExpressMode_国际转运 = 6
        }

        /// <summary>The system a business express comes from (BusinessExpress.SourceId): the transfer system, 2, a plain chosen value (SourceEnum.ERP_System is 1).</summary>
        public enum OrderSource : byte
        {
            OrderSource_转运系统 = 2
        }
    }
}
