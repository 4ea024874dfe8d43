using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A fee of a flash-delivery order: its kind, amount and who pays it.
    /// </summary>
    [Serializable]
    public class OrderFeeEto
    {
        public byte FeeTypeId { get; set; }

        public decimal Amount { get; set; }

        public byte PaymentPartyId { get; set; }
    }
}
