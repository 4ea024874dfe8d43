/*
 * Checks a withdrawal pay password for the logged-in customer and returns the strings "true" or
 * "false" rather than a typed response.
 */
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Portal.ApiClient.Helpers;
using System;
using System.Linq;
using System.Web;
using Mellatec.Security;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class VerifyDrawPasswordController : MellatecApiController
    {
       

        // POST api/DrawPassword
        /// <summary>
        /// 检测提现支付密码是否正确
        /// </summary>
        /// <param name="pwd"></param>
        public string Post([FromBody]string pwd)
        {
            try
            {
                //当前登录用户
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;
                using (var context = new ErpEntities())
                {
                    // The row is found by the CustomerId of the current identity; a missing row
                    // returns "false", the same as a wrong password.
                    Mellatec.Data.SqlClient.Customer CustomerModel = context.Customers.FirstOrDefault(o => o.CustomerId == user.CustomerId);
                    if (CustomerModel == null)
                    {
                       return "false";
                    }
                    // This is a plain, case-sensitive string equality against the stored
                    // PayPassword.
                    if (CustomerModel.PayPassword == pwd)
                    {
                        return "true";
                    }
                    else
                    {
                        return "false";
                    }
                   
                }
            }
            catch (Exception goerr)
            {
                // On any exception the caller gets a prefixed error message, which is neither
                // "true" nor "false".
                return "对比密码出错:" + goerr.Message;
            }
        }
        /// <summary>
        /// Returns a fixed string whatever the id.
        /// </summary>
        public string Get(int id)
        {
            return "value";
        }

        // PUT api/DrawPassword/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/DrawPassword/5
        public void Delete(int id)
        {
        }
    }
}
