/*
 * Declares an empty controller class that derives from MellatecApiController and adds no actions
 * of its own.
 */
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using System.Net.Http;
using System.Web.Http.Filters;
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api;

namespace PelbeRex.CustomerAPI.Server.Controllers.Login
{
    public class CustomerLoginController : MellatecApiController
    {

    }
}
