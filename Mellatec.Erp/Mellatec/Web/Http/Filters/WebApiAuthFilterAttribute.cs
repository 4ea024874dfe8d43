using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Mellatec.Api.Response;
using Mellatec.Security;
using PelbeRex.CustomerAPI.BLL;

namespace Mellatec.Web.Http.Filters
{
    /// <summary>
    /// Lets a request through only with a valid session key, the one a login hands out: sent as
    /// "Authorization: Bearer KEY", or in a SessionKey header or query parameter. The customer it
    /// stands for becomes the request's principal (HttpContext.User and the request context's) and the
    /// work's user (MellatecContext.Current.User), whom the services write as creator and modifier.
    /// Anything else is answered 401 with the error code and text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class WebApiAuthFilterAttribute : AuthorizationFilterAttribute
    {
        public override void OnAuthorization(HttpActionContext actionContext)
        {
            if (actionContext.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any()
                || actionContext.ControllerContext.ControllerDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any())
            {
                return;
            }
            HttpRequestMessage request = actionContext.Request;
            string language = Query(request, "Language");
            string sessionKey = SessionKey(request);
            if (string.IsNullOrEmpty(sessionKey))
            {
                Refuse(actionContext, "400.152.1", "no session key");
                return;
            }
            MellatecPrincipal principal;
            try
            {
                // The session keys that logins hand out: UserRedisMiddleware reads them from the Redis user
                // list or from the customers' login accounts, as the settings pick.
                principal = new UserRedisMiddleware().GetCustomerPrincipal(sessionKey, language);
            }
            catch (MellatecException ex)
            {
                Refuse(actionContext, ex.ErrorCode, ex.ErrorMsg);
                return;
            }
            actionContext.RequestContext.Principal = principal;
            Thread.CurrentPrincipal = principal;
            if (HttpContext.Current != null)
            {
                HttpContext.Current.User = principal;
            }
            // The services write the work's user as creator and modifier; in a customer's call that is the customer.
            var identity = principal.Identity;
            if (identity != null)
            {
                Mellatec.Server.Services.MellatecContext.Current.User = new Mellatec.Api.Domain.BackgroundUser
                {
                    UserId = identity.CustomerId,
                    Username = identity.Name,
                    NativeName = identity.DisplayName,
                    Language = language
                };
            }
        }

        private static string SessionKey(HttpRequestMessage request)
        {
            if (request.Headers.Authorization != null && !string.IsNullOrEmpty(request.Headers.Authorization.Parameter))
            {
                return request.Headers.Authorization.Parameter;
            }
            IEnumerable<string> values;
            if (request.Headers.TryGetValues("SessionKey", out values))
            {
                return values.FirstOrDefault();
            }
            return Query(request, "SessionKey");
        }

        private static string Query(HttpRequestMessage request, string name)
        {
            return request.GetQueryNameValuePairs().Where(o => string.Equals(o.Key, name, StringComparison.OrdinalIgnoreCase)).Select(o => o.Value).FirstOrDefault();
        }

        private static void Refuse(HttpActionContext actionContext, string code, string message)
        {
            actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized, new Dictionary<string, string>
            {
                { "ErrCode", code },
                { "ErrMsg", message }
            });
        }
    }
}
