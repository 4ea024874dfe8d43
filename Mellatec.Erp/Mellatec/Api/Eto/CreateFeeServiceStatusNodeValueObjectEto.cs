using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The value a fee-service step carries: text (an express number, a list of box ids ...) and, for a payment,
    /// the id of the payment that was made.
    /// </summary>
    [Serializable]
    public class CreateFeeServiceStatusNodeValueObjectEto
    {
        public string ValueString { get; set; }

        public Guid PaymentUniqueId { get; set; }

        public string CustomerCode { get; set; }

        public int WarehouseId { get; set; }
    }
}
