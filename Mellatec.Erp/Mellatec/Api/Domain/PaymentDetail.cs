using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One balance line of an order's payment (a BalanceDetails row), as the pay service hands
    /// it back.
    /// </summary>
    [Serializable]
    public class PaymentDetail
    {
        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public string CurrencyCode { get; set; }

        public decimal Income { get; set; }

        public string OrderNo { get; set; }

        public decimal Pay { get; set; }

        public string Rate { get; set; }

        public string Remark { get; set; }

        public string SerialNo { get; set; }

        public Guid UniqueId { get; set; }
    }
}
