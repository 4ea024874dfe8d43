/*
 * Returns the authenticated customer's express addresses for the given type_id once the request
 * signature checks out. The five query values are copied into a request object, verified, and only
 * the customer id and type_id reach CrmManager. There is no try/catch, so a malformed uniqueId, a
 * failed check or an identity of another type surfaces as whatever exception it raises.
 */
using System;
using System.Web;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;


namespace PelbeRex.CustomerAPI.Server.Controllers
{

  /// <summary>
  /// 客户快递信息接口
  /// </summary>
  [WebApiAuthFilter]
  public class GetCustomerExpressAddressController : MellatecApiController
  {


    public CustomerExpressAddressResponse Get(string app_key, string uniqueId, string language, string sign, string type_id)
    {
      var response = new CustomerExpressAddressResponse();

      CustomerExpressAddressRequest request = new CustomerExpressAddressRequest
      {
        App_Key = app_key
        ,
        UniqueId = Guid.Parse(uniqueId)
        ,
        Language = language,
        Sign = sign
        ,
        type_id = type_id
      };

      var signUtils = new SignUtils<CustomerExpressAddressRequest>(request);
      // Verifies against request.Sign, which holds the same value as the sign argument.
      signUtils.VerificationReq(request.Sign);

      MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;
      // type_id is passed on exactly as received, without parsing or null checks here.
      return CrmManager.GetCustomerExpressAddressList(user.Customer.CustomerId, type_id);

    }




  }
}
