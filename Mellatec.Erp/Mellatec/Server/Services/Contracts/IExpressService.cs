using System.Collections.Generic;
using Mellatec.Api.Response.ExternalWarehouse;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Express packages and their freight (ExpressService in PelbeRex.Wms.Services). No caller in the
    /// repository resolves it; its one member is the one the service implements explicitly.
    /// </summary>
    public interface IExpressService
    {
        /// <summary>
        /// The third-party express company's packages of the tracking number (out_id) at the warehouse, with their
        /// stock-in status names.
        /// </summary>
        List<ExternalPackages> GetExternalPackages(long company_id, string out_id, int warehouse_id);
    }
}
