using System;

namespace Mellatec.Api.Request
{
    /// <summary>A goods' sku and page that the Taobao sync assistant asks about.</summary>
    [Serializable]
    public class SyncTaobaoRequest
    {
        public string SkuID { get; set; }

        public string Url { get; set; }
    }
}
