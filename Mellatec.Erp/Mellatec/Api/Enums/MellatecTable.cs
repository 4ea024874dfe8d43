namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The module a MellatecException's message belongs to: 255 the express packages, as ExpressManage's other
    /// throws give it; Config a plain chosen value.
    /// </summary>
    public enum MellatecTable : int
    {
        Config = 1,
        PackageErp = 255,
        /// <summary>027's InternationalPackageEnterNew's warehouse messages; no code gives the number: 2, chosen.</summary>
        Warehouse = 2
    }
}
