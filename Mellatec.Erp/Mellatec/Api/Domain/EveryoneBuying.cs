using System;

namespace Mellatec.Api.Domain
{
    /// <summary>Goods someone just ordered, shown to every customer of the site ("everyone is buying"): the buyer's masked name, the goods and its price.</summary>
    [Serializable]
    public class EveryoneBuying
    {
        public string CustomerName { get; set; }

        public string OutId { get; set; }

        public string MallId { get; set; }

        public string GoodsName { get; set; }

        public decimal Price { get; set; }

        public string ImgUrl { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
