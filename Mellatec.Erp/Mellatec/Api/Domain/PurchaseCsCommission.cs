using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One purchasing clerk's share of a customer order, from which the clerk's commission is
    /// worked out: the amounts of the clerk's purchase orders, freight and refunds.
    /// </summary>
    [Serializable]
    public class PurchaseCsCommission
    {
        public long PurchaseById { get; set; }

        public string PurchaseByName { get; set; }

        public decimal Cn2ThFreightAmount { get; set; }

        public decimal RefundAmount { get; set; }

        public decimal PurchaseOrderAmount { get; set; }

        public decimal CustomerOrderAmount { get; set; }
    }
}
