using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A stock-out of the POS/PSI (stock) system that the ERP turns into a transport package (029's DealPOSMessageHelper):
    /// the stock-out line, its transfer number, freight type, customer, who made it and its products.
    /// </summary>
    [Serializable]
    public class PSIStockOutETO
    {
        public Guid StockOutDetailUniqueId { get; set; }

        public string TransferNO { get; set; }

        public int TransportType { get; set; }

        public string CustomerCode { get; set; }

        public string CreatedByName { get; set; }

        public List<PSIStockOutProductETO> ProductsInfo { get; set; }
    }
}
