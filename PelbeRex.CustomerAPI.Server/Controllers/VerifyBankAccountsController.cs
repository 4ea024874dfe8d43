using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Portal.ApiClient.Helpers;
using System.Web;
using Mellatec.Security;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Api.Domain;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 银行卡验证获取接口
    /// </summary>
    [WebApiAuthFilter]

    public class VerifyBankAccountsController : MellatecApiController
    {
    }
}
