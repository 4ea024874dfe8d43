/*
 * Binds the signed-in customer to a salesperson once, behind an authorization filter. The POST
 * action verifies the request signature and loads the customer row for the identity on the current
 * HTTP context. It refuses the call if a salesperson is already set, copies the chosen employee's
 * number onto the customer, and queues a customer log entry in the same context. One SaveChanges
 * commits both rows. The customer's cached record is then rebuilt and the bound id and name are
 * returned.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Portal.ApiClient;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Data.SqlClient;
using Mellatec.Security;
using Mellatec.Portal.ApiClient.Helpers;
using PelbeRex.CustomerAPI.BLL;
using System.Net.Http.Formatting;
using Mellatec.Trace;
using Mellatec.Server.Services.Contracts;


namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 绑定业务员
    /// </summary>
    [WebApiAuthFilter]
    public class Customer2SaleController : MellatecApiController
    {
        public Customer2SaleResponse Post([FromBody]Customer2SaleRequest value)
        {
            Customer2SaleResponse response = new Customer2SaleResponse();
            try
            {

                SignUtils<Customer2SaleRequest> sign = new SignUtils<Customer2SaleRequest>(value);
                sign.VerificationReq(value.Sign);
                // The cast expects the current user's identity to be a MellatecIdentity; any other
                // identity type makes it throw InvalidCastException.
                MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;

                using (ErpEntities context = new ErpEntities())
                {
                    var ct = context.Customers.FirstOrDefault(o => o.CustomerId == identity.CustomerId);
                    if (ct != null)
                    {
                        // Null and 0 both count as unbound. Any other value means the customer
                        // already has a salesperson, and the binding is refused.
                        if (ct.SalesId != null && ct.SalesId != 0)
                        {
                            throw new MellatecException(300, 255, 45, value.Language);
                        }
                        // SalesId is set before the employee check. If that check throws,
                        // SaveChanges is never reached and the change is dropped with the context.
                        ct.SalesId = value.SalesId;
                        var _pEntities = new PassportEntities();
                        Employee sty = _pEntities.Employees.FirstOrDefault(p => p.EmployeeId == value.SalesId);
                        if (sty == null)
                        {
                            throw new MellatecException(300, 255, 46, value.Language);

                        }
                        // SalesName receives the employee's EmployeeNo field.
                        ct.SalesName = sty.EmployeeNo;

                        CustomerLog CustomerLogModel = new CustomerLog();
                        CustomerLogModel.ID = System.Guid.NewGuid();
                        CustomerLogModel.CustomerID = ct.CustomerId;
                        CustomerLogModel.LogTypeID = 10;
                        CustomerLogModel.CreatedOn = DateTime.Now;
                        CustomerLogModel.CreatedById = (int)ct.CustomerId;
                        CustomerLogModel.CreatedByName = ct.CustomerName;
                        CustomerLogModel.IPAddress = CustomerManager.GetHostAddress();
                        // The log row is queued on the same context as the customer change, so the
                        // one SaveChanges below writes both.
                        context.CustomerLogs.AddObject(CustomerLogModel);
                    }
                    else
                    {
                        throw new MellatecException(300, 255, 44, value.Language);
                    }

                    // The cache refresh and the response fields run only when at least one row was
                    // saved; otherwise the response keeps its default values.
                    if (context.SaveChanges() > 0)
                    {
                        CustomerInfoCacheManager.InitCustomerInRedis(Kernel.GetService<ICenterCacheService>(), identity.CustomerId);

                        response.SalesId = ct.SalesId.Value;
                        response.SalsesName = ct.SalesName;
                    }
                }
            }
            catch (MellatecException ex)
            {
                // MellatecExceptions already carry their own codes and are passed on without
                // logging. Any other failure is logged with its message and then rethrown.
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"ApiName=Customer2Sale,绑定业务员系统出错，{ex.Message}", ex);
                throw ex;
            }
            return response;
        }
    }
}
