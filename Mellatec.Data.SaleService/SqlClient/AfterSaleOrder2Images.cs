/*
 * Holds one image URL per row, linked to another row by RecordId.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System;
    
    public partial class AfterSaleOrder2Images
    {
        public System.Guid Id { get; set; }
        public System.Guid RecordId { get; set; }
        public string ImgUrl { get; set; }
    }
}
