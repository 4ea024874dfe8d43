/*
 * Registers attribute routes first, then the convention route api/{controller}/{id} with id
 * optional; for example, GET api/ConfirmOrder?orderid=... reaches ConfirmOrderController.Get.
 */
using System.Web;
using System.Web.Http; 

namespace PelbeRex.OrdersApi.Server
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
