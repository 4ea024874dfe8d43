using MessagesLib;
using System.Net.Http;
using System.Security.Principal;
using System.Web.Http;
using Mellatec.Api.Enums;
using Mellatec.Api.Filters;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Coupons.Contracts;
using Mellatec.Coupons.Contracts.Domain;
using Mellatec.Coupons.Contracts.Request;
using Mellatec.Coupons.Contracts.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Entitys.Enum;
using Mellatec.Entitys.Request;
using Mellatec.Entitys.TransfersRequestSource;
using Mellatec.Entitys.TransfersResponseSource;
using Mellatec.Kernels;
using Mellatec.Messages;
using Mellatec.Messages.Contracts;
using Mellatec.Passport.Contracts;
using Mellatec.Passport.Contracts.Domain;
using Mellatec.Passport.Contracts.Request;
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
