/*
 * Lists notice kinds as members without explicit values, so each takes its position counted from
 * 0.
 */
namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a notice or push task is about. INotifyService.CreateNotificationTask stores the value
    /// as the task type (a byte) for the push workers.
    /// </summary>
    public enum SendNoticeType
    {
        ALLocationAdjustCreate,
        ALLocationAdjustVoid,
        AddPromotionWarning,
        AddWarehouseSuccess,
        ApiWarnning,
        BoxLabelModifyAgent,
        BoxLabelModifyDelivery,
        BoxLabelModifySpecialOffer,
        CancelOrderWarning,
        ChangeMobile,
        CreateOrder,
        CreateSendOrderSuccess,
        CustomerAddressUpdateToDispatch,
        DeliveryGoods,
        GXSaleAfterCheckStatus,
        InStockCreate,
        InStockVoid,
        LowProductWarning,
        Mail,
        MallDeductionWarning,
        NotceBoxPayFreightFail,
        NotceBoxPayFreightSuccess,
        OnStore,
        OrderChange,
        OrderDJJS,
        OrderUpdateToSeller,
        OutofstockWarning,
        OverStockAlertSendEmail,
        OverseaGoodReceiptNotice,
        ProductUnitPriceExceptionWarning,
        SafetyStockAlertSendEmail,
        SaleoutCreate,
        SaleoutVoid,
        SendOrderFinish,
        SupplierDeductionWarning,
        SureOrder,
        /// <summary>
        /// Values follow declaration order, so Type10 is 36, not 10, and ALLocationAdjustCreate is
        /// 0; inserting, removing or reordering members shifts every later stored number.
        /// </summary>
        Type10,
        WarehouseUpdate,
        中转箱验证码丢失,
        创建订单,
        定制服务余额不足,
        定制服务开户成功,
        /// <summary>
        /// The last member is 42, well inside the byte range of the stored task type.
        /// </summary>
        已确认到达
    }
}
