using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An overseas warehouse's receipt of collect boxes as 027's AbroadReceiveList lists it (a row of
    /// dbo.GetAbroadReceiveRecordsList): its warehouse, freight type and carrier, weights and volume (its own and its
    /// carrier's), its collect boxes' count, its freight and the amounts charged, and when and by whom its freight was paid.
    /// </summary>
    [Serializable]
    public class AbroadReceiveRecord
    {
        public Guid RecordId { get; set; }

        public int RowSeqNo { get; set; }

        public int WarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public decimal? TotalWeight { get; set; }

        public decimal? TotalVoume { get; set; }

        public string CurrencyCode { get; set; }

        public int CollectCount { get; set; }

        public decimal? FreightAmount { get; set; }

        public DateTime? PayFreightOn { get; set; }

        public string PayFreightByName { get; set; }

        public DateTime? ReceivedOn { get; set; }

        public decimal? TotalAmount { get; set; }

        public decimal? CN2THFreightAmount { get; set; }

        public decimal? CutCN2THFreightAmount { get; set; }

        public decimal? ShouldIncomeCN2THFreightAmount { get; set; }

        public byte? CompanyId { get; set; }

        public string Company { get; set; }

        public decimal? ComTotalWeight { get; set; }

        public decimal? ComTotalVolume { get; set; }

        public decimal Price { get; set; }

        public decimal? CalAmount { get; set; }

        public decimal? CalWeight { get; set; }

        public string AbroadOrderNo { get; set; }
    }
}
