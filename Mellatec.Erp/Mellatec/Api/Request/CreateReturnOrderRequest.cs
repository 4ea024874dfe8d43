using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A customer's return of an order item: how many, why (the return type) and the notes and up to five pictures.
    /// </summary>
    [Serializable]
    public class CreateReturnOrderRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long OrderId { get; set; }

        public long ItemId { get; set; }

        public int Qty { get; set; }

        public byte ReturnTypeId { get; set; }

        public string Remark { get; set; }

        public string RemarkImg1 { get; set; }

        public string RemarkImg2 { get; set; }

        public string RemarkImg3 { get; set; }

        public string RemarkImg4 { get; set; }

        public string RemarkImg5 { get; set; }
    }
}
