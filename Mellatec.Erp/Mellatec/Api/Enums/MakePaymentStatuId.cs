namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a make-up payment stands (MakePayment2Order.MakePaymentStatuId), by the order manager's names:
    /// NotPayment 1 and PaySuccess 2, the numbers PayService uses; SellerInvalid, voided on
    /// the seller's side, 3 (chosen).
    /// 021's PayService.CustomerOrderPayment names PaySuccess Complete.
    /// PayService.CustomerOrderPaymentByNew names NotPayment Progressing.
    /// PayService.CustomerOrderListPayment names PaySuccess COMPLATE,
    /// and NotPayment, audited and waiting for the customer's payment, AUDIT.
    /// 024's CancelThePurchasePriceCustomerOrderWorker names NotPayment Watting, and a request refused when left unpaid
    /// too long Refuse (SellerInvalid's 3).
    /// </summary>
    public enum MakePaymentStatuId : byte
    {
        NotPayment = 1,
        PaySuccess = 2,
        SellerInvalid = 3,
        Complete = PaySuccess,
        Progressing = NotPayment,
        COMPLATE = PaySuccess,
        AUDIT = NotPayment,
        Watting = NotPayment,
        Refuse = SellerInvalid
    }
}
