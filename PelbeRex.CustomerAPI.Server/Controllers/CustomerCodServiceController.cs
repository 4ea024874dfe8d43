/*
 * Returns the COD service information of the signed-in customer from CrmManager, keyed by the
 * identity's customer id and the requested Language. MellatecExceptions are logged at info level
 * and passed on; anything else becomes MellatecException(500, 176, 18).
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Response.CRM;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using System;
using System.Web;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [Mellatec.Web.Http.Filters.WebApiAuthFilterAttribute]
    public class CustomerCodServiceController : MellatecApiController

    {
        #region 方法

        public CustomerCodServiceResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;

                // The result depends only on the identity and Language; App_Key, UniqueId and Sign
                // are not read here.
                return CrmManager.GetCustomerCodServiceInfo(identity.Customer.CustomerId, Language);
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Info("ApiName=CustomerCodService,获取用户cod服务失败,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=CustomerCodService,获取用户cod服务异常，" + ex.Message, ex);
                // Any non-Mellatec failure, such as the identity cast, ends here.
                throw new MellatecException(500, 176, 18, Language);
            }
        }
        #endregion
    }
}
