/*
 * Turns on Swagger docs and the Swagger UI for the Web API. The assembly attribute makes Register
 * run before application start, and the docs describe a single v1 API.
 */
using System;
using System.Linq;
using System.Web.Http; 
using WebActivatorEx;
using PelbeRex.OrdersApi.Server;
using Swashbuckle.Application;
using Mellatec.Api;
using System.Reflection;

[assembly: PreApplicationStartMethod(typeof(SwaggerConfig), "Register")]

namespace PelbeRex.OrdersApi.Server
{
    public class SwaggerConfig
    {
        public static void Register()
        {
            var thisAssembly = typeof(SwaggerConfig).Assembly;
            GlobalConfiguration.Configuration.EnableSwagger(c =>
            {
                c.SingleApiVersion("v1", "订单API文档管理");
                // The XML comment files of this project and Mellatec.Api are read from bin to fill
                // in the descriptions.
                c.IncludeXmlComments(string.Format("{0}/bin/PelbeRex.OrdersApi.Server.xml", AppDomain.CurrentDomain.BaseDirectory));
                c.IncludeXmlComments(string.Format("{0}/bin/Mellatec.Api.xml", AppDomain.CurrentDomain.BaseDirectory));
                // Full type names keep schema ids distinct when types in different namespaces
                // share a name.
                c.UseFullTypeNameInSchemaIds();
                // When several actions share a path and HTTP method, only the first description is
                // kept.
                c.ResolveConflictingActions(apiDescriptions => apiDescriptions.First());
                c.CustomProvider((defaultProvider) => new CachingSwaggerProvider(defaultProvider));

            })
            .EnableSwaggerUi(c =>
            {
                c.InjectJavaScript(thisAssembly, "PelbeRex.OrdersApi.Server.Scripts.swaggerui.swagger_lang.js");
            });

        }

    }
}
