namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The type of a database dictionary (the Type column of Base_Dictionary), set on the dictionary
    /// lists in their markup.
    /// </summary>
    public enum Base_Dictionary
    {
        /// <summary>
        /// The reasons a delivery order is scanned back as a problem order (ScanProblemOrder's
        /// ReasonId). Its type number is chosen here: nothing in the code tells it.
        /// </summary>
        ProblemOrderReason = 210,

        /// <summary>
        /// The overseas receiving companies (AbroadReceiveRecord.AbroadCompanyId), type 61 as AbroadConfirmReceived lists them.
        /// </summary>
        AbroadCompany = 61,

        /// <summary>
        /// The delivery orders' statuses (TransnationalExpressOrder.StatuId) by name, which 027's DeliveryExpressList offers as
        /// its status filter (its DictionaryType): type 63, as dbo.GetPickingHandOverDetail names them.
        /// </summary>
        TransnationalOrderStatu = 63,

        /// <summary>
        /// 027's InternationalPackageBoxCollection (EnumBaseDicTypes, EnumDicType and CategorySourceType there): the collect
        /// box types, the goods types, the full-container categories, the freight calculation types by name (CalFeeObject)
        /// and the FBA and FBM categories of the Malaysian site: types 220 to 225, chosen.
        /// </summary>
        集包类型 = 220,
        货物类型 = 221,
        整柜类型 = 222,
        CalFeeObject = 223,
        FBA_MY = 224,
        FBM_MY = 225,

        /// <summary>
        /// 027's OtherWare2CollectBoxList: the delivery order's payment choice (rdlPay), 1 charged to the customer now (the
        /// order IsQuavaTor) and 5 not (IsQuavaTor false), the values its delivery reads: type 226, chosen.
        /// </summary>
        DeliveryPayment = 226,

        /// <summary>
        /// 027's TransportBoxSettingList: the size and weight requests' types (SettingType) and audit statuses
        /// (ApplyOrderStatus), its two filters: types 227 and 228, chosen.
        /// </summary>
        SettingType = 227,
        ApplyOrderStatus = 228,

        /// <summary>
        /// 027's GetAbroadStockOutCardRecordList: the transfers' statuses (AbroadLoadCarStatus), its status filter: type 229, chosen.
        /// </summary>
        AbroadLoadCarStatus = 229,

        /// <summary>
        /// 027's TransferLoadCarList: the load's card types (CardType), its type filter: type 230, chosen.
        /// </summary>
        CardType = 230,

        /// <summary>
        /// 027's PickUpDeliveryExpressListByUser: the delivery orders' pick-up types (TransnationalPickUpType), its filter: type
        /// 231, chosen.
        /// </summary>
        TransnationalPickUpType = 231
    }
}
