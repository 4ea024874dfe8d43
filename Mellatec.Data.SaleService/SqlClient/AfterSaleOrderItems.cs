/*
 * One line of a sale order per row, joined by SaleOrderId, naming the product and SKU as text with
 * a quantity.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System;
    
    public partial class AfterSaleOrderItems
    {
        public System.Guid Id { get; set; }
        public System.Guid SaleOrderId { get; set; }
        public System.Guid ItemUniqueId { get; set; }
        public string ProductName { get; set; }
        public string SkuTitle { get; set; }
        public int Quantity { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Non-nullable byte, so if left unset it is 0.
        /// </summary>
        public byte ReasonId { get; set; }
    }
}
