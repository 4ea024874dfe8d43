/*
 * Tells a caller whether a customer code exists on the website that signed the request, and
 * returns the code and name when it does. The signature check yields the website id, so the lookup
 * is limited to that site.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.ABA;
using Mellatec.Api.Response.ABA;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class ConfirmCustomerCodeController : MellatecApiController
    {
        public ConfirmCustomerCodeResponse Get([FromUri] ConfirmCustomerCodeRequest request)
        {
            int? websiteid = new SecureSignUtils<ConfirmCustomerCodeRequest>(request).VerifySignature();
            // A null website id means verification failed. The action then returns status 400
            // before touching the database.
            if (!websiteid.HasValue)
            {
                return new ConfirmCustomerCodeResponse()
                {
                    Status = 400,
                    Message = "signature verification failed"
                };
            }

            ConfirmCustomerCodeResponse response = new ConfirmCustomerCodeResponse();
            try
            {
                using (ErpEntities entity = new ErpEntities())
                {
                    // CustomerCode is trimmed before comparison. A null CustomerCode throws, and
                    // the catch reports that as status 400 with the exception message.
                    var customer = entity.Customers.FirstOrDefault(p => p.CustomerCode == request.CustomerCode.Trim() && p.FrontWebsiteId == websiteid);
                    response.IsExist = customer != null;
                    response.CustomerCode = customer?.CustomerCode;
                    response.CustomerName = customer?.CustomerName;
                    response.Status = 200;
                    response.Message = "Success";
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Error("aba检查客户代码出错", ex);
                response.Status = 400;
                response.Message = ex.Message;
            }


            return response;
        }
    }
}
