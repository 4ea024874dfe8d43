using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services.ConcreteService;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.StockIns;
using Mellatec.Api.Domain.TransportPackages;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Passport.Services;
using Mellatec.Web.UI.Pages.Handlers;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// Key/name pair for an operation type; KeyName holds the value and ValueName the display text.
    /// </summary>
    public class OperationTypeVO
    {
        /// <summary>
        /// 操作类型Value
        /// </summary>
        public string KeyName { get; set; }
        /// <summary>
        /// 操作类型Name
        /// </summary>
        public string ValueName { get; set; }
        /// <summary>
        /// Parameterless constructor kept so instances can be built with object initializers or by
        /// binders that need one.
        /// </summary>
        public OperationTypeVO()
        {

        }
    }
}
