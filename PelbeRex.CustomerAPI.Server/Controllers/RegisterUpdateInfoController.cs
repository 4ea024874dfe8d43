/*
 * Accepts a POSTed RegisterUpdateInfoRequest and passes it to the static
 * CustomerRegisterManager.RegisterUpdateInfo. The action returns nothing, so a failure reaches the
 * client only as an exception.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Web.Http;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class RegisterUpdateInfoController : MellatecApiController
    {
        public void Post([FromBody]RegisterUpdateInfoRequest value)
        {
            CustomerRegisterManager.RegisterUpdateInfo(value);
        }
    }
}
