namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How a box's freight is charged (StockOutBox.CalculateFreightTypeId, the ids of the freight calculation types):
    /// 1 is the standard freight, charged by the box's own weight and volume (025 compares 1 as 按体积计费); 2 a transfer
    /// box (027's SignForBox_del names 2 转运包裹); the abroad-to-abroad kinds, by the company's land mode and by box, are
    /// the 10, 20 and 30 that the parcel box price workers select beside 2.
    /// Volume_Quantity 40 (by volume and count, 029's DealTemuMessageHelper) and AirReturnDelivery 50 (a box sent back by air,
    /// whose delegated express 027's DelegateExpress fills from no customer order) and 海运及陆运运输_按重量计价 60 (sea and land,
    /// by weight: the boxes 027's CreateStockOutBox makes) are plain chosen values.
    /// </summary>
    public enum CalculateFreightType : byte
    {
        StandardFreight = 1,
        Transfer = 2,
        Abroad2ABroad = 10,
        Abroad2ABroadByCompanyLandMode = 20,
        Abroad2ABroadByCompanyLandModeAndByBox = 30,
        Volume_Quantity = 40,
        AirReturnDelivery = 50,
        海运及陆运运输_按重量计价 = 60
    }
}
