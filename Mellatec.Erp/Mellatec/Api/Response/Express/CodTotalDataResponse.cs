using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// A customer's COD totals over a time (dbo.GetExpresseCodData's first row): the fees, and the orders, COD, CIF and service fee amounts in all, unsettled and settled, with the counts with and without COD.
    /// </summary>
    [Serializable]
    public class CodTotalDataResponse : MellatecResponse
    {
        public decimal CollectFee { get; set; }

        public decimal? AccountFee { get; set; }

        public int TotalOrderCount { get; set; }

        public decimal TotalCodAmount { get; set; }

        public decimal TotalCifAmount { get; set; }

        public decimal TotalServiceFee { get; set; }

        public int UnsettledOrderCount { get; set; }

        public decimal UnsettledCodAmount { get; set; }

        public decimal UnsettledCifAmount { get; set; }

        public decimal UnsettledServiceFee { get; set; }

        public int SettledOrderCount { get; set; }

        public decimal SettledCodAmount { get; set; }

        public decimal SettledCifAmount { get; set; }

        public decimal SettledServiceFee { get; set; }

        public decimal IsCodCount { get; set; }

        public decimal NoCodCount { get; set; }
    }
}
