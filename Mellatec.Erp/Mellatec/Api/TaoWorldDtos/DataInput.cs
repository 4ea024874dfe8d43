namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// The data of a DORNEVEL (进货宝) purchase-order message: our purchase order's number (OrderId) and the
    /// platform's purchase order id.
    /// </summary>
    public class DataInput
    {
        public string OrderId { get; set; }

        public long PurchaseOrderId { get; set; }
    }
}
