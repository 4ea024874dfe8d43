/*
 * Returns the fee items of one transport box. The query parameters are assembled into a
 * TransportBoxFeeItemRequest and the signature is checked against it.
 * TransportBoxManage.GetTransportBoxFeeItemList is then called with the box serial number, the
 * authenticated customer's id and the language.
 */
using PelbeRex.OrdersApi.Core;
using PelbeRex.Wms.Core;
using System;
using System.Net.Http;

using System.Web;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;

using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class TransportBoxFeeItemController : MellatecApiController
    {
        public TransportBoxFeeItemResponse Get(string BoxSerialNo, string app_key, string language, string sign, string uniqueid)
        {
            // uniqueid must be a valid GUID string; new Guid throws otherwise, and nothing here
            // catches it.
            var request = new TransportBoxFeeItemRequest()
            {
                App_Key = app_key,
                UniqueId = new Guid(uniqueid),
                Language = language,
                BoxSerialNo= BoxSerialNo,
            };
            var signUtils = new SignUtils<TransportBoxFeeItemRequest>(request);
            signUtils.VerificationReq(sign);
            var operater = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customerId = operater.CustomerId;

            var manage = new TransportBoxManage();

            return manage.GetTransportBoxFeeItemList(BoxSerialNo, customerId, language);
        }
    }
}
