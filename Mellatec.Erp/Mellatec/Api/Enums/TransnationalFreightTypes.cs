namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Cross-border freight types by name (TransportPackage.TransnationalFreightTypeId, the ids of
    /// dic.TransnationalFreightTypes): the two whose packages carry a package category, 4 (which the
    /// transport-package code requires a category for) and 3, as TransportPackageManage tests them by number,
    /// on TransnationalFreightTypeEnum's scale (AT and CE). They stay apart from it: its callers store a value's
    /// name (ToString()), which a second name for the same value would make either one. The orders bought off the
    /// purchasing site (site 2) that OrdersManage.CreateSplitOrders numbers with LT take 内陆运输, LT's id, the name InternationalPackageBoxCollection prints.
    /// </summary>
    public enum TransnationalFreightTypes : byte
    {
        /// <summary>027's InternationalPackageBoxCollection (EnumTransnationalFreightTypes and EnumtTransnationalFreightType
        /// there): land is LT's id and air AT's; sea, rail, FBA, FBM, FBM without a handover sheet, FBM shrink-wrapped and
        /// FBA picked up by the consignee have ids no code gives: 16 to 22, chosen.</summary>
        内陆运输 = TransnationalFreightTypeEnum.LT,
        航空 = TransnationalFreightTypeEnum.AT,
        海运 = 16,
        铁运 = 17,
        FBA = 18,
        FBM = 19,
        FBM_不打交接单 = 20,
        FBM塑封机 = 21,
        FBA_对方自提 = 22,
        全球吖件 = TransnationalFreightTypeEnum.AT,
        包裹件 = TransnationalFreightTypeEnum.CE,
        /// <summary>027's InternationalPackageEnter's bags for Thailand; no code gives the id: 14, chosen, the next after ST.</summary>
        ForTThaiLand = 14,
        /// <summary>027's InternationalPackageEnterNew's 9710 line (cross-border business-to-business); no code gives the id: 15, chosen.</summary>
        _9710 = 15
    }
}
