using System;

namespace Mellatec.Api.Eto
{
    /// <summary>The transfer a rented vehicle's order is charged as: its finance status, the goods' weight, the freight and the code printed on it.</summary>
    [Serializable]
    public class TransferEto
    {
        public byte FinanceStatusId { get; set; }

        public decimal TotalWeight { get; set; }

        public decimal Freight { get; set; }

        public string PrintCode { get; set; }
    }
}
