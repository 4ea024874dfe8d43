using System;

namespace Mellatec.Server.Services.DTO.Finance
{
    /// <summary>
    /// An express order's fee to pay from the customer's balance (IPayService.DealPayExpressFee): the order, the
    /// customer, the amount in its currency and in RMB at the rate, and the site.
    /// </summary>
    public class BussinessFinanceAmountsExpressPayDTO
    {
        public long CustomerId { get; set; }

        public string CustomerName { get; set; }

        public Guid ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public decimal PayAmount { get; set; }

        public decimal PayAmountRMB { get; set; }

        public decimal ExchangeRate { get; set; }

        public string CurrencyCode { get; set; }

        public int WebsiteId { get; set; }

        public bool IsEleven { get; set; }
    }
}
