namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The package sources the code names (ExpressOrders.PackageSourceId): DownloadInto, an express order
    /// downloaded into the system, is 2 (chosen: the ids of dbo.PackageSources are not in the code); WarehouseConsolidation 9
    /// (a warehouse's consolidation, 029's DealTemuMessageHelper) and Free_Catalogue 10 are chosen too.
    /// </summary>
    public partial class PackageSource
    {
        public const byte DownloadInto = 2;
        public const byte WarehouseConsolidation = 9;
        public const byte Free_Catalogue = 10;
    }
}
