/*
 * Serializable model of one unpaid freight fee: ids, credit and currency, carrier names and a
 * per-row tax rate; the payment page stores lists of it in view state.
 */
using System;
namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    [Serializable]
    public partial class NeedPaidModelList
    {
        public Guid RecordId { get; set; }
        public Guid FeeID { get; set; }
        public Guid AbroadRecordId { get; set; }
        public decimal? Credit { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime ReceivedOn { get; set; }
        public string AbroadOrderNo { get; set; }
        public string TransportCompanyName { get; set; }
        public string TransportTypeName { get; set; }
        public decimal TaxRate { get; set; }
    }
}
