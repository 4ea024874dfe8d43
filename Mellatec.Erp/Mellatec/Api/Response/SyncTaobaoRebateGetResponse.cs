using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>Order items whose rebate link is to be made: the item, the goods' id on its mall, the mall.</summary>
    [Serializable]
    public class SyncTaobaoRebateGetResponse : MellatecResponse
    {
        public List<SyncTaobaoRebate> Items { get; set; }
    }
}
