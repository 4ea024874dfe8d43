using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http.Filters;

namespace Mellatec.Web.Http.Filters
{
    /// <summary>
    /// Answers a MellatecException that an action throws with 400 and its code and text
    /// (ErrCode, ErrMsg), the way the APIs' responses carry errors.
    /// </summary>
    public class MellatecExceptionFilterAttribute : ExceptionFilterAttribute
    {
        public override void OnException(HttpActionExecutedContext context)
        {
            MellatecException ex = context.Exception as MellatecException;
            if (ex == null)
            {
                return;
            }
            context.Response = context.Request.CreateResponse(HttpStatusCode.BadRequest, new Dictionary<string, string>
            {
                { "ErrCode", ex.ErrorCode },
                { "ErrMsg", ex.ErrorMsg }
            });
        }
    }
}
