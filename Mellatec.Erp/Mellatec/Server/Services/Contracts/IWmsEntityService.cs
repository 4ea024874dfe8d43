using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The API's view of warehouse documents (WmsEntityService in PelbeRex.Wms.Services): the ERP
    /// model's stock-in order, stock-out order, box and parcel as Mellatec.Api.Domain hands them out.
    /// </summary>
    public interface IWmsEntityService
    {
        Mellatec.Api.Domain.StockInOrder GetStockInOrder(ErpEntities db, StockInOrder stock_in_order);

        Mellatec.Api.Domain.StockOutOrder GetStockOutOrder(ErpEntities db, StockOutOrder stock_out_order);

        Mellatec.Api.Domain.Box GetStockOutBox(StockOutBox stock_out_box);

        Mellatec.Api.Domain.Package GetPackage(ErpEntities db, ExpressOrder express_order);
    }
}
