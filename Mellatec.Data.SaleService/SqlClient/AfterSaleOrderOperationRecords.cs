/*
 * Row recording one operation on a sale order: its byte type, creator, time and remark, plus
 * optional express number, receiver, mobile and address.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System;
    
    public partial class AfterSaleOrderOperationRecords
    {
        public System.Guid Id { get; set; }
        public System.Guid SaleOrderId { get; set; }
        public byte OperationTypeId { get; set; }
        public string CreationName { get; set; }
        public System.DateTime CreationTime { get; set; }
        public string CreationUserId { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Nullable, so rows without a company or reject type leave these fields null.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
        public string ExpressNo { get; set; }
        public string ReceiverName { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public Nullable<byte> RejectTypeId { get; set; }
    }
}
