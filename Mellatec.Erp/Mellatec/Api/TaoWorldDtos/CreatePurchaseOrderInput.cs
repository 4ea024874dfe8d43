using System.Collections.Generic;

namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// A purchase order to preview or place on the marketplace: our order number, the goods and the
    /// planned amount (goods plus domestic freight, in yuan).
    /// </summary>
    public class CreatePurchaseOrderInput
    {
        public string OrderId { get; set; }

        public string Currency { get; set; }

        public string Token { get; set; }

        public string Remark { get; set; }

        public double PlannedAmount { get; set; }

        public ReceiverAddressInput Address { get; set; }

        public List<OrderLineInput> Lines { get; set; } = new List<OrderLineInput>();
    }
}
