using System;

namespace Mellatec.Api.Request.Shipment
{
    /// <summary>
    /// A cabinet (car) stock-out record to declare, with its totals.
    /// </summary>
    [Serializable]
    public class CabintCarInvoiceDetailRequest
    {
        public Guid OutCarRecordId { get; set; }

        public decimal AllAmount { get; set; }

        public int AllNumber { get; set; }

        public decimal AllWeight { get; set; }

        public string PickNo { get; set; }
    }
}
