/*
 * Deletes one transport package for the authenticated customer. After signature verification,
 * DeleteTransportPackageByCustomer receives the customer id, the identity's display name, the
 * package unique id and the language. There is no try/catch, so errors propagate to the Web API
 * pipeline.
 */
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class TransportPackageDeleteController : MellatecApiController
    {
        public TransportPackageIsDeleteGetResponse Post([FromBody]TransportPackageDeleteRequest value)
        {
            var signUtils = new SignUtils<TransportPackageDeleteRequest>(value);
            signUtils.VerificationReq(value.Sign);

            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;

            var manage = new TransportPackageManage();
            return manage.DeleteTransportPackageByCustomer(operater.CustomerId, operater.DisplayName, value.PackageUniqueId, value.Language);
        }
    }
}
