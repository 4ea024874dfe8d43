using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The cabinet (container) that an order item's units were loaded into: its number, when it
    /// was synchronised, the item's SKU quantity and how many of them went into the cabinet.
    /// </summary>
    [Serializable]
    public class ItemCabinetInfo
    {
        public long ItemID { get; set; }

        public string CabinetNo { get; set; }

        public DateTime? SynCabinetNoDate { get; set; }

        public int SKUNumAmount { get; set; }

        public int NumToCabinet { get; set; }

        public DateTime? OutDate { get; set; }
    }
}
