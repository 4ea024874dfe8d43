namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode) that the overseas site's pages name by this class (RightsAbroad is
    /// the same codes, as LoadCar names them), as ints, which CheckRight and User.HasRight take: TransferScanReturn opens
    /// the transfer return scan (SignBox/TransferScanReturn); 签出出入库 picks a delivery order's boxes and
    /// 出库期间移除配送清单 removes an unpicked box from it (SignBox/PickGoodByBoxSerial). Ids nothing here shows, chosen:
    /// 151, then 161 and 162 (TransferLoadCar checks 61 and 62). LoadCar checks 装车 (loading delivery orders, 164),
    /// 装车导出列表 (its export, 165) and 移除 (taking an order off the load, 166), chosen.
    /// TransportBoxSettingAudit (SysRightEnum there) opens a box's
    /// size change request with 海外换单装箱审核, confirms it at home with 国内装箱尺寸确认 and approves it abroad with
    /// 海外装箱尺寸确认: 181, 182 and 183, chosen. BatchSureBoxList (ErpRights there) opens the batch pickup of boxes: 184, chosen.
    /// AbroadReceiveList (WmsRights there) opens with OverseasWarehouseReceipt, searches with EditCtwOrder, offers the unpaid
    /// receipts with FindReceiveUnPayRecord, shows the amounts with ReceiveFreightFee and the release with
    /// AbroadReceiveRecordToStockOut: 191 to 195, chosen.
    /// </summary>
    public static class Rights
    {
        public const int TransferScanReturn = 151;
        public const int 签出出入库 = 161;
        public const int 出库期间移除配送清单 = 162;
        public const int 装车 = 164;
        public const int 装车导出列表 = 165;
        public const int 移除 = 166;
        public const int 海外换单装箱审核 = 181;
        public const int 国内装箱尺寸确认 = 182;
        public const int 海外装箱尺寸确认 = 183;
        public const int BatchSureBoxList = 184;
        public const int OverseasWarehouseReceipt = 191;
        public const int EditCtwOrder = 192;
        public const int FindReceiveUnPayRecord = 193;
        public const int ReceiveFreightFee = 194;
        public const int AbroadReceiveRecordToStockOut = 195;
    }
}
