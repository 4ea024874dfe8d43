/*
 * Entity Framework context with one DbSet for each of the five row types, opened on a connection
 * string fetched by name.
 */
namespace Mellatec.Data.SaleService.SqlClient
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class PelbeRex_SaleServiceEntities : DbContext
    {
        public PelbeRex_SaleServiceEntities()
            : base(Mellatec.Data.SqlClient.DB.GetConnectionString("PelbeRex_SaleServiceEntities"))
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes by
            // convention, so the connection string must carry the model's mapping metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<AfterSaleOrder2Images> AfterSaleOrder2Images { get; set; }
        public DbSet<AfterSaleOrder2PlatformInterventions> AfterSaleOrder2PlatformInterventions { get; set; }
        public DbSet<AfterSaleOrderItems> AfterSaleOrderItems { get; set; }
        public DbSet<AfterSaleOrderOperationRecords> AfterSaleOrderOperationRecords { get; set; }
        public DbSet<AfterSaleOrders> AfterSaleOrders { get; set; }
    }
}
