/*
 * Row tying a serial-numbered entry to a sale order by SaleOrderId, with a byte status, a remark,
 * and creation and modification audit fields.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System;
    
    public partial class AfterSaleOrder2PlatformInterventions
    {
        public System.Guid Id { get; set; }
        public string SerialNo { get; set; }
        public System.Guid SaleOrderId { get; set; }
        public byte StatuId { get; set; }
        /// <summary>
        /// Non-nullable, so if left unset it holds DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime CreationTime { get; set; }
        public string CreationName { get; set; }
        public string CreationUserId { get; set; }
        public System.DateTime LastModificationTime { get; set; }
        public string LastModificationName { get; set; }
        public string LastModificationUserId { get; set; }
        public string Remark { get; set; }
    }
}
