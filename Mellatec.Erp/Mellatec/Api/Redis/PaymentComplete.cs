using System;

namespace Mellatec.Api.Redis
{
    /// <summary>
    /// A paid customer order on the shared cache's queue SellerOrderPaymentQueue: the finance
    /// services push the orders a payment settled (with what was paid, taken off and due), and
    /// 024's SellerOrderPaymentWorker tells the seller system of each.
    /// </summary>
    [Serializable]
    public class PaymentComplete
    {
        public string OrderNo { get; set; }

        public decimal PaidAmount { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal TotalAmount { get; set; }
    }
}
