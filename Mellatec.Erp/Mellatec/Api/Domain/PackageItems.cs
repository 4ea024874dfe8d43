using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A goods line of a parcel as its XML carries it (StorageXmlService): the item, its quantity and
    /// signed quantity, its abnormal reason and its stock-in state.
    /// </summary>
    [Serializable]
    public class PackageItems
    {
        public long Id { get; set; }

        public int Quantity { get; set; }

        public int SignQuantity { get; set; }

        public byte ExpressItemAbnormalReasonId { get; set; }

        public byte ExpressOrderStockStatuId { get; set; }
    }
}
