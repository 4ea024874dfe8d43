using System;

namespace Mellatec.Api.Response
{
    /// <summary>An order item whose rebate link is to be made: the item, the goods' id on its mall, the mall.</summary>
    [Serializable]
    public class SyncTaobaoRebate
    {
        public long ItemId { get; set; }

        public string OutId { get; set; }

        public int MallId { get; set; }
    }
}
