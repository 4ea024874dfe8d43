using System;

namespace Mellatec.Server.Services.DTO.Finance
{
    /// <summary>
    /// A transfer package's prepaid fee to pay from the customer's balance (IPayService.DealPayTransferFee): the
    /// package, the customer, the amount in its currency and in RMB at the rate, the site, and the call's id.
    /// </summary>
    public class PayTransferDTO
    {
        public Guid CallId { get; set; }

        public long CustomerId { get; set; }

        public Guid PackageId { get; set; }

        public decimal PayAmount { get; set; }

        public decimal PayAmountRMB { get; set; }

        public decimal ExchangeRate { get; set; }

        public string CurrencyCode { get; set; }

        public int WebsiteId { get; set; }
    }
}
