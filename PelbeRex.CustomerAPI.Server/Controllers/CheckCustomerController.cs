/*
 * Returns the mobile session key and customer code for the customer behind the authenticated
 * request.
 */
using System.Linq;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 检查客户
    /// </summary>
    [WebApiAuthFilter]
    public class CheckCustomerController : MellatecApiController 
    {
        public CheckCustomerResponse Get()
        {
             var identity = (MellatecIdentity)HttpContext.Current.User.Identity;

             var customerid = identity.CustomerId;

            CheckCustomerResponse checkCustomerResponse = new CheckCustomerResponse();

            using (ErpEntities entity = new ErpEntities())
            {
                // First throws InvalidOperationException if the customer row is missing or the
                // customer has no login accounts. The session key comes from whichever account
                // First returns, because no ordering is applied.
                var customer = entity.Customers.First(p=>p.CustomerId==customerid);
                checkCustomerResponse.Session = customer.MemberLoginAccounts.First().MobileSessionKey;
                checkCustomerResponse.CustomerCode = customer.CustomerCode;
            }

            return checkCustomerResponse;
            
        }


    }
}
