namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a make-up payment (MakePayment2Order.MakePaymentTypeId) makes up, by the numbers
    /// PayService.PayForCustomerOrder queries: 1 the freight and fees, 2 the goods' price
    /// difference. Each is named twice, as the payment code names them; 024's CancelThePurchasePriceCustomerOrderWorker
    /// calls the shop's freight and fees, made up per shop and not per item, Offline.
    /// 025's OrdersManage names two more:
    /// the bulk-goods service fee and the shop's fee owed while a purchase failed (3 and 4, chosen: no code gives them).
    /// </summary>
    public enum MakePaymentTypes : byte
    {
        CN2TH补差 = 1,
        FEIYONGBUZHU = 1,
        Offline = 1,
        商品补差 = 2,
        BUCHAKUAN = 2,
        BulkServiceFee = 3,
        ShopFeeWhilePurchaseFail = 4
    }
}
