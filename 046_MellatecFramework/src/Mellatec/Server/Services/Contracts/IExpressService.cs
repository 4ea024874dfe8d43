namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Express packages and their freight (ExpressService in PelbeRex.Wms.Services). No caller in the
    /// repository resolves it; the member the service implements explicitly, GetExternalPackages,
    /// waits for its row type ExternalPackages, which no part declares yet.
    /// </summary>
    public interface IExpressService
    {
    }
}
