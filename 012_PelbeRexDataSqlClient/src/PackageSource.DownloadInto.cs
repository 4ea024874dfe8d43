namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The package sources the code names (ExpressOrders.PackageSourceId): DownloadInto, an express order
    /// downloaded into the system, is 2 (chosen: the ids of dbo.PackageSources are not in the code).
    /// </summary>
    public partial class PackageSource
    {
        public const byte DownloadInto = 2;
    }
}
