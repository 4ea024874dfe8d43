/*
 * Resets a user's password from a signed request. POST verifies the signature and calls the static
 * ResetPasswordManager.ResetPassword with the username, type, website fields, language and new
 * password, then reports the returned count. MellatecExceptions are logged with their code and
 * rethrown. Any other exception is logged and replaced by a Password-module error with status 500
 * and code 18.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户重置密码入口类
    /// </summary>
    public class ResetPasswordController : MellatecApiController
    {
        #region 用户重置密码
        public ResetPasswordGetResponse Post([FromBody]ResetPasswordGetRequest value)
        {
            try
            {
                ResetPasswordGetResponse result = new ResetPasswordGetResponse();
                SignUtils<ResetPasswordGetRequest> signUtil = new SignUtils<ResetPasswordGetRequest>(value);
                signUtil.VerificationReq(value.Sign);

                result.Count = ResetPasswordManager.ResetPassword(value.Username, value.type, value.FrontWebsiteId, value.Website, value.Language, value.Pwd);
                // Message is set only when at least one record changed. A count of zero returns
                // Count 0 with no message, not an error.
                if (result.Count > 0)
                {
                    result.Message = "success";
                }
                return result;
            }
            catch (Mellatec.MellatecException eex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("ApiName=ResetPassword,用户重置密码自定义异常,", eex.ErrorMsg + "," + eex.ErrorCode + "," + eex.StackTrace);
                throw eex;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("piName=ResetPassword,用户重置密码异常，" + ex.Message, ex);
                throw new Mellatec.MellatecException(500, (int)Mellatec.Api.Enums.ModuleCodeEnum.Password, 18, value.Language);

            }
        }
        #endregion
    }
}
