namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Transport packages of the third-party warehouses (ThirdStorageService in PelbeRex.Wms.Services).
    /// The member its callers use, CreateTransportPackage (025, 027), waits for the package status
    /// enum it takes, TransportPackageStatus, which no part declares yet.
    /// </summary>
    public interface IThirdStorageService
    {
    }
}
