using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The printable fields of a local express order's waybill (本土快递面单): its number, sender and receiver, its
    /// packages' numbers (one label a package), goods, weight and the COD to collect.
    /// </summary>
    [Serializable]
    public class ExpressPrintDto
    {
        public Guid ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Sender { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        public string Receiver { get; set; }

        public string ReceiverMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public List<string> PackageNos { get; set; }

        public string GoodsName { get; set; }

        public decimal? Weight { get; set; }

        public decimal? CodAmount { get; set; }

        public string CodCurrencyCode { get; set; }

        public string Remark { get; set; }
    }
}
