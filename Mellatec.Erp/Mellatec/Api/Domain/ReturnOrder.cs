using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A return order as ReturnService hands it out: its number, the return express and receiver,
    /// its state, kind and audit (ids and names in the caller's language), the orders it comes from
    /// and, for a single return order, its items.
    /// </summary>
    [Serializable]
    public class ReturnOrder : MellatecObject
    {
        public long ReturnOrderId { get; set; }

        public string ReturnOrderNo { get; set; }

        public long? ReturnExpressCompanyId { get; set; }

        public string CompanyName { get; set; }

        public string ReceiverName { get; set; }

        public long DistrictId { get; set; }

        public string Address { get; set; }

        public byte ReturnOrderStatuId { get; set; }

        public string ReturnOrderStatus { get; set; }

        public byte ReturnOrderTypeId { get; set; }

        public string ReturnOrderTypes { get; set; }

        public byte ReturnOrderAuditId { get; set; }

        public string ReturnOrderAudits { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public int WebsiteId { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public string CustomerOrderNo { get; set; }

        public string PurchaseOrderNo { get; set; }

        public string CustomerCode { get; set; }

        public List<ReturnOrderItem> ReturnOrderItems { get; set; }
    }
}
