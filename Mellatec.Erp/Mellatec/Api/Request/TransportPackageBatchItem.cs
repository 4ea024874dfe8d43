using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A package of a batch entry (CreateTransportPackageBatchRequest, CreateTransportPackageBatchByNewRequest): its express number, goods, declared value and whether it is to be boxed.
    /// </summary>
    [Serializable]
    public class TransportPackageBatchItem
    {
        public string ExpressNo { get; set; }

        public string GoodName { get; set; }

        public int Quantity { get; set; }

        public string Remark { get; set; }

        public string CustomerRemark { get; set; }

        public decimal? GoodAmount { get; set; }

        public bool IsNeedBox { get; set; }

        public byte? PackageCategoryId { get; set; }

        public List<TransportPackageItem> TransportPackageItems { get; set; }
    }
}
