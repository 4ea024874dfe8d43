namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// The domestic freight of one product to the given address, in yuan.
    /// </summary>
    public class PreviewAuditOrderItem
    {
        public string MiId { get; set; }

        public decimal PostFee { get; set; }

        public string ItemResource { get; set; }

        public string Currency { get; set; }
    }
}
