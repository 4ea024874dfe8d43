/*
 * Header row of a sale order: its own number, the business order it points to by type and Guid, a
 * byte status and sale type, amounts and audit fields.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System;
    
    public partial class AfterSaleOrders
    {
        public System.Guid Id { get; set; }
        public string SaleOrderNo { get; set; }
        public byte BusinessTypeId { get; set; }
        public System.Guid BusinessOrderId { get; set; }
        public string OrderNo { get; set; }
        public byte StatuId { get; set; }
        public byte SaleTypeId { get; set; }
        /// <summary>
        /// Freight is kept in its own column, and nothing here adds it to Amount.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal FreightAmount { get; set; }
        public System.DateTime CreationTime { get; set; }
        public string CreationName { get; set; }
        public string CreationUserId { get; set; }
        public System.DateTime LastModificationTime { get; set; }
        public string LastModificationName { get; set; }
        public string LastModificationUserId { get; set; }
        public string Remark { get; set; }
    }
}
