using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A fee booked to the new finance details (025's DeliveryExpressManage, 027's DeliveryExpressDetails): the fee row's id, its
    /// amount, its fee item and its currency, as IFinanceAmountsServices.CreateBalanceItemDetail takes them.
    /// </summary>
    [Serializable]
    public class FinanceItem
    {
        public Guid FeeId { get; set; }

        public decimal? Credit { get; set; }

        public byte? FeeItem { get; set; }

        public string CurrencyCode { get; set; }
    }
}
