using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Mellatec.Web.Http.Filters
{
    /// <summary>
    /// Writes each call of the action it marks, with its arguments, to the server-side log.
    /// </summary>
    public class LogAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            Mellatec.Trace.ServerSide.Instance.Info(string.Format("{0}.{1}: {2}",
                actionContext.ControllerContext.ControllerDescriptor.ControllerName,
                actionContext.ActionDescriptor.ActionName,
                Newtonsoft.Json.JsonConvert.SerializeObject(actionContext.ActionArguments)));
        }
    }
}
