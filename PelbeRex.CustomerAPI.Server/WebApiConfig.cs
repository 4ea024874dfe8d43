/*
 * Sets up Web API routing: attribute routes are mapped first, then a convention route
 * api/{controller}/{id} with an optional id.
 */
using Newtonsoft.Json.Serialization;
using System.Net.Http.Headers;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {

            // Web API 路由
            config.MapHttpAttributeRoutes();

            // Because id is optional, "api/Country" and "api/Country/5" both reach
            // CountryController. Other action parameters bind from the query string.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
