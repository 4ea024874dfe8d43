/*
 * Returns customer avatar images without WebApiAuthFilter, so the customer is named in the query
 * instead of coming from a login. One Get maps unique_id to a customer and then to its UserIcons
 * row, and another takes customer_id directly. Both verify the signature first and turn any
 * exception into an ErrCode response. The parameterless Get and the POST, PUT and DELETE actions
 * return fixed data or do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户头像接口（无需登录）
    /// </summary>
    public class UserIconsNoAuthfilterController : MellatecApiController
    {
        #region 废弃
        // GET api/UserIconsNoAuthfilter
         public IEnumerable<string> Get()
         {
             // Returns the same two fixed strings on every call and touches no data.
             return new string[] { "value1", "value2" };
         }
        #endregion

        #region 获取用户头像
        /// <summary>
        /// 获取用户头像
        /// </summary>
        /// <returns></returns>
        public UserIconsResponse Get(string App_Key, string UniqueId, string Sign, string Language, string unique_id)
        {
            // Any failure here, including a malformed UniqueId or unique_id, returns ErrCode
            // 500.0.382.
            try
            {
                var request = new UserIconsNoAuthfilterResquest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    unique_id = unique_id
                };

                var verification = new SignUtils<UserIconsNoAuthfilterResquest>(request);
                verification.VerificationReq(Sign);

                var response = new UserIconsResponse();
                // unique_id is parsed only after the signature check, so a bad value in a
                // correctly signed request still fails with FormatException.
                Guid uniqueid = Guid.Parse(unique_id);
                using (ErpEntities ctx = new ErpEntities())
                {
                    // UniqueId is resolved to CustomerId first; a missing customer and a customer
                    // without an icon produce different messages.
                    var model = ctx.Customers.FirstOrDefault(o => o.UniqueId == uniqueid);
                    if (model != null)
                    {
                        var result = ctx.UserIcons.FirstOrDefault(o => o.CustomerId == model.CustomerId);
                        if (result != null)
                        {
                            response.userIcon = result.CustomerIcon;
                        }
                        else
                        {
                            throw new Exception("没有找到该用户的头像");
                        }
                    }
                    else
                    {
                        throw new Exception("没有找到该用户");
                    }

                    return response;
                }


            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new UserIconsResponse
                {
                    ErrCode = "500.0.382",
                    ErrMsg = ex.Message,
                };
                return response;
            }


        }



        /// <summary>
        /// 获取用户头像
        /// </summary>
        /// <returns></returns>
        public UserIconsResponse Get(string App_Key, string UniqueId, string Sign, string Language, string customer_id,string a)
        {
            // Web API picks this overload when customer_id and a are both present. Both values are
            // copied into the request before verification.
            try
            {
                var request = new UserIconsNoAuthfilterResquest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    customer_id = customer_id,
                    a=a
                };

                var verification = new SignUtils<UserIconsNoAuthfilterResquest>(request);
                verification.VerificationReq(Sign);

                var response = new UserIconsResponse();
                // Convert.ToInt64 returns 0 for a null customer_id and throws FormatException for
                // non-numeric text, which becomes ErrCode 500.0.383.
                long customerId = Convert.ToInt64(customer_id);
                using (ErpEntities ctx = new ErpEntities())
                {
                    // The icon is looked up by CustomerId directly, without first checking that a
                    // customer row exists.
                    var model = ctx.UserIcons.FirstOrDefault(o => o.CustomerId == customerId);
                    if (model != null)
                    {
                        response.userIcon = model.CustomerIcon;
                    }
                    else
                    {
                        throw new Exception("没有找到该用户的头像");
                    }

                    return response;
                }


            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new UserIconsResponse
                {
                    ErrCode = "500.0.383",
                    ErrMsg = ex.Message,
                };
                return response;
            }


        }
        #endregion


        #region poat方法
        // POST api/UserIconsNoAuthfilter
        public void Post([FromBody]string value)
        {
        }

        // PUT api/UserIconsNoAuthfilter/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/UserIconsNoAuthfilter/5
        public void Delete(int id)
        {
        }
        #endregion


    }
}
