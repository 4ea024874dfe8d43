/*
 * Phone registration endpoints that return fixed values: GET returns constant strings, POST
 * returns an empty CustomerLoginAccountAddResponse, and PUT and DELETE do nothing. The class also
 * declares RegisterForJavaApp, the body type POST binds.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec;
using Mellatec.Coupons;
using Mellatec.Messages;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;
namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class PhoneRegisterController : MellatecApiController
    {
        // 获取所有的
        public IEnumerable<string> Get()
        {
            // Always the same two literal strings.
            return new string[] { "value1", "value2" };
        }

        // 根据 ID 获取
        public string Get(int id)
        {
            // The same literal is returned whatever the id.
            return "value";
        }

        // POST api/<controller>
        public CustomerLoginAccountAddResponse Post([FromBody]RegisterForJavaApp item)
        {
            // Every call that gets past this point returns a new, empty response.
            try
            {
                CustomerLoginAccountAddResponse rr = new CustomerLoginAccountAddResponse();

                return rr;
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace. It is then returned as a response
                // with ErrCode 500.0.377 and the exception text in SubErrMsg, instead of being
                // rethrown.
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                return new CustomerLoginAccountAddResponse
                {
                    ErrCode = "500.0.377",
                    SubErrMsg= ex.Message.ToString(),
                };
            }
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
        /// <summary>
        /// Body bound by Post: a pre-registration record id, its verification code and an optional
        /// source site id.
        /// </summary>
        public class RegisterForJavaApp {
            /// <summary>
            /// 预注册表索引
            /// </summary>
            public Guid RecordID { get; set; }

            /// <summary>
            /// 预注册验证码
            /// </summary>
            public string VerificationCode { get; set; }

            /// <summary>
            /// 发送注册短信的平台，如是SSA发出的短信验证码，那么这里是49(SSA的WebsiteId)
            /// </summary>
            public int? SourceId { get; set; }
        }
    }
}
