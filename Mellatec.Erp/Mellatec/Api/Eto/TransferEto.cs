using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The transfer a flash-delivery order carries (CreateExpressPackageEto.TransferInput, 029's BoxDistributionManage): how its
    /// freight is paid (FinanceStatusId, an ExpFinanceStatus value), its weight, freight and the customer's print code.
    /// </summary>
    [Serializable]
    public class TransferEto
    {
        public byte FinanceStatusId { get; set; }

        public decimal TotalWeight { get; set; }

        public decimal Freight { get; set; }

        public string PrintCode { get; set; }
    }
}
