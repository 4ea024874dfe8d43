namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The XML forms of warehouse documents (StorageXmlService in PelbeRex.Wms.Services). No caller in
    /// the repository resolves it, so it declares no members.
    /// </summary>
    public interface IStorageXmlService
    {
    }
}
