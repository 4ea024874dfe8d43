using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A Taobao order as the Taobao sync assistant reads it from the buyer's order page: its number,
    /// state, amounts (as the page shows them), the Alipay payment, and the parcels sent for it.
    /// </summary>
    [Serializable]
    public class TaobaoOrder
    {
        public string OrderNo { get; set; }

        public string OrderState { get; set; }

        public string SumPrice { get; set; }

        public string Freight { get; set; }

        public List<string> AmountDetails { get; set; }

        public string ZFBTranNo { get; set; }

        public DateTime PaymentTime { get; set; }

        public List<TaobaoLogisticsInfo> Trades { get; set; }
    }
}
