namespace PelbeRex.Data.Common.Enums
{
    /// <summary>
    /// How a box's freight is charged (StockOutBox.CalculateFreightTypeId, the ids of the freight calculation types):
    /// 1 is the standard freight, charged by the box's own weight and volume (025 compares 1 as 按体积计费); 2 a transfer
    /// box (027's SignForBox_del names 2 转运包裹); the abroad-to-abroad kinds, by the company's land mode and by box, are
    /// the 10, 20 and 30 that the parcel box price workers select beside 2.
    /// Volume_Quantity 40 (by volume and count, 029's DealTemuMessageHelper) is a plain chosen value. By weight (称重计费 as 029's
    /// BoxDistributionManage names it, WeightFreightType as 025's TransportBoxManage does) is the standard 1, as FreightCalculateModes.Weight;
    /// 计体积计费, by volume, which BoxDistributionManage prints in cubic metres, is 2, a plain chosen value that it shares with Transfer.
    /// The delivery kinds
    /// 50 to 56 whose boxes 027's PrintBox prints (it names them QuoteTypeEnum and CalculateFreightTypeEnum), and the direct
    /// parcel's box 60 (直发包裹, whose size 027's CheckInternationalBoxSize edits; it names them CustomerPackageCalculateFreightType),
    /// and AirReturnDelivery 57 (a box sent back by air, whose delegated express 027's DelegateExpress fills from no customer order).
    /// 海运及陆运运输_按重量计价, sea and land by weight as 027's CreateStockOutBox names the boxes it makes, is the standard 1.
    /// The Billing names are
    /// 025's DeliveryExpressManage.CreateByTypeOrAddress's: Billing 1 and BillingBySea 40 as .SelfPickUp gives their boxes package types 1 and 10, BillingByChina 2,
    /// BillingByAbroad 10, BillingByAbroadTransshipment 20, BillingByAbroadStore 30; BillingByShip 58 is a plain chosen value. DeliveryExpressManage.TransferDelivery (CalculateFreightTypeEnum) gives ToClearedHaveIdNumber
    /// and IdCardBox the package types of 1 and 40, and ToCleared, as .HomeDeliveryNew does 20, no return to the shelf.
    /// </summary>
    public enum CalculateFreightType : byte
    {
        StandardFreight = 1,
        称重计费 = StandardFreight,
        WeightFreightType = StandardFreight,
        计体积计费 = 2,
        Transfer = 2,
        Abroad2ABroad = 10,
        Abroad2ABroadByCompanyLandMode = 20,
        Abroad2ABroadByCompanyLandModeAndByBox = 30,
        Volume_Quantity = 40,
        TrunkDeliver = 50,
        LocalDeliver = 51,
        TransferVIPDeliver = 52,
        TransferKADeliver = 53,
        NotFront = 54,
        NotQPOI = 55,
        TransferLocalDelivery = 56,
        直发包裹 = 60,
        /// <summary>027's InternationalPackageBoxCollection's airline box of loose goods, sized by volume: 61, chosen.</summary>
        航司箱子散货 = 61,
        Billing = StandardFreight,
        BillingBySea = Volume_Quantity,
        BillingByChina = Transfer,
        BillingByAbroad = Abroad2ABroad,
        BillingByAbroadTransshipment = Abroad2ABroadByCompanyLandMode,
        BillingByAbroadStore = Abroad2ABroadByCompanyLandModeAndByBox,
        BillingByShip = 58,
        ToClearedHaveIdNumber = StandardFreight,
        IdCardBox = Volume_Quantity,
        ToCleared = Abroad2ABroadByCompanyLandMode,

        /// <summary>
        /// Cambodia's bonded box, its bonded post parcel and its general-trade box, whose timeout boxes 027's
        /// AbroadTimeoutBoxList ships under a package type of their own: 70, 71 and 72, chosen.
        /// </summary>
        KHBaoShui = 70,
        KHPostBaoShui = 71,
        KHLiShui = 72,
        AirReturnDelivery = 57,
        海运及陆运运输_按重量计价 = StandardFreight,
        /// <summary>027's InternationalPackageEnter: freight worked out by weight, chosen as the standard freight.</summary>
        Automatic = StandardFreight,
        /// <summary>027's InternationalPackageEnterNew's other freight; no code gives the id: 80, chosen.</summary>
        其它类型 = 80
    }
}
