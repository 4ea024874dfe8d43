using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// An item's memo in a CustomerTaggingRequest.
    /// </summary>
    [Serializable]
    public class CustomerTaggingItem
    {
        public long ItemID { get; set; }

        public string ItemRemark { get; set; }
    }
}
