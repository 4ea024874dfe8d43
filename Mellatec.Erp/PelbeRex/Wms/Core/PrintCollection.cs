/*
 * Plain data holders for a print collection: one header record carries the customer, receiver,
 * warehouse and shipping fields and a list of per-box detail lines. IsSpecBox defaults to "0" and
 * TransportPackageType to a fixed label. Details starts as an empty list so that callers can add
 * to it without a null check.
 */
using System;
using System.Collections.Generic;

namespace PelbeRex.Wms.Core
{
    public class PrintCollectionDTO
    {
        public string CustomerCode { get; set; }

        public string AllPackageNum { get; set; }

        public string IsSpecBox { get; set; } = "0";

        public string GoodAndNum { get; set; }

        public string BoxNO { get; set; }

        public string TransportTypeName { get; set; }

        public string SenderInfo { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverPhone { get; set; }

        public string ReceiverAddress { get; set; }

        public string TargetWarehouseCNName { get; set; }

        public string TargetWarehouseENName { get; set; }

        public string WareGroup { get; set; }

        public string CateCode { get; set; }

        public string ShippingMark { get; set; }

        public string TransportPackageType { get; set; } = "物流件";

        /// <summary>
        /// Set when each instance is created, as the local date in yyyy/MM/dd; it does not change
        /// later unless it is assigned.
        /// </summary>
        public string StockOutDateString { get; set; } = DateTime.Now.ToString("yyyy/MM/dd");

        public List<PrintCollectionDetailsDTO> Details { get; set; } = new List<PrintCollectionDetailsDTO>();


    }
    public class PrintCollectionDetailsDTO
    {
        public string BoxSerialNo { get; set; }

        public string PrintBoxNo { get; set; }

        public string GoodsName { get; set; }

    }
}
