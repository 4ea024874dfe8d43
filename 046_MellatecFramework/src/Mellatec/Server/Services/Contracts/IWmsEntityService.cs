namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The API's view of warehouse documents (WmsEntityService in PelbeRex.Wms.Services). No caller in
    /// the repository resolves it; the members the service implements explicitly (GetStockInOrder,
    /// GetStockOutOrder, GetStockOutBox, GetPackage) wait for the Mellatec.Api.Domain types they
    /// return (StockInOrder, StockOutOrder, Box and their items), which no part declares yet.
    /// </summary>
    public interface IWmsEntityService
    {
    }
}
