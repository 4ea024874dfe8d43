/*
 * Registers a user through a signed GET request: the query values except Sign are checked against
 * Sign, then passed to the passport service resolved from Kernel. Exceptions other than
 * MellatecException are wrapped as a 400 error.
 */
using System;
using System.Net.Http;
using System.Web.Configuration;
using System.Web.Http;
using System.Web.Script.Serialization;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using System.Security.Principal;
using System.Web;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Api.Response.CRM;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 创建会员相关的接口
    /// </summary>
    public class RegisterUserController : MellatecApiController
    {
        public BackgroundUserAddResponse Get(string login_name, string password, string email, string language, string App_Key, string Sign)
        {
            try
            {
                // 签名验证：签的是查询串里除Sign外的各值
                SignUtils<object> signUtil = new SignUtils<object>(new { App_Key, login_name, password, email, language });
                // This check comes before the service is resolved or called.
                signUtil.VerificationReq(Sign);
                IPassportService passportService = Kernel.GetService<IPassportService>();
                // Email fills two arguments and a fixed th-TH value precedes language; the service
                // result is returned unchanged.
                return passportService.RegisterUser(login_name, password, email, email, "th-TH", language);
            }
            catch (MellatecException yx)
            {
                // Rethrown here so the general handler below does not wrap it again.
                throw yx;
            }
            catch (Exception ex)
            {
                // Any other failure becomes status 400 with the Notify module, code 6 and the
                // caller's language.
                throw new MellatecException(400, (int)ModuleCodeEnum.Notify, 6, language, ex);
            }

        }

    }
}
