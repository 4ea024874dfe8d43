using System;

namespace Mellatec.Api.Response
{
    /// <summary>What the Taobao sync assistant asks of a goods' sku: its price as the crawler read it.</summary>
    [Serializable]
    public class TaobaoGoodsInfoGetResponse : MellatecResponse
    {
        public Mellatec.WebCrawler.Service.TaoBaoAndTmallPrice Item { get; set; }
    }
}
