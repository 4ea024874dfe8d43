using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// A customer's takeaway order from a shop: its items, delivered to an address of the customer's (AddressId) or picked up (IsSelf, with a receiver, a mobile and a time), how it is paid, the reductions (TemplateIds) and coupons used.
    /// </summary>
    [Serializable]
    public class CreateTakeawayOrderRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long ShopId { get; set; }

        public List<TakeawayOrderItem> OrderItems { get; set; }

        public bool IsSelf { get; set; }

        public string AddressId { get; set; }

        public string ReceiverName { get; set; }

        public string Mobile { get; set; }

        public DateTime? TakeDeliveryOn { get; set; }

        public byte PaymentType { get; set; }

        public string Remark { get; set; }

        public string UserIp { get; set; }

        public byte ShortageOperationTypeId { get; set; }

        public List<Guid> TemplateIds { get; set; }

        public List<string> CouponIds { get; set; }
    }
}
