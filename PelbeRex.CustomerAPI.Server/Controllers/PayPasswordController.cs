using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec;
using Mellatec.Messages;
using Mellatec.Security;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;
using Mellatec.Passport.Contracts;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 支付密码相关
    /// </summary>
    [WebApiAuthFilter]
    public class PayPasswordController : MellatecApiController
    {
    }
}
