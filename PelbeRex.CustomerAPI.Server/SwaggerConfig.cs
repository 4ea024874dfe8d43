/*
 * Turns on Swagger documentation for the global Web API configuration. It feeds Swagger the XML
 * doc comments of two assemblies in the bin folder and wraps the generated document in a caching
 * provider. The Swagger UI also gets an embedded language script from this assembly.
 */
using PelbeRex.CustomerAPI.BLL;
using Swashbuckle.Application;
using Swashbuckle.Swagger.Annotations;
using System.Web.Http;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using System;
using System.Web.UI;
using System.Web.Hosting;
using Mellatec.Api;
using System.Reflection;
using System.Web.Http.Controllers;

namespace PelbeRex.CustomerAPI.Server
{
    public class SwaggerConfig
    {
        public static void Register()
        {
            var thisAssembly = typeof(SwaggerConfig).Assembly;

            GlobalConfiguration.Configuration.EnableSwagger(c =>
                {
                    // Use "SingleApiVersion" to describe a single version API. Swagger 2.0 includes an "Info" object to
                    // hold additional metadata for an API. Version and title are required but you can also provide
                    // additional fields by chaining methods off SingleApiVersion.
                    //
                    c.SingleApiVersion("v1", @"客户API文档管理");

                    // Both paths are built from the app domain base directory, so both XML files
                    // must be deployed under bin.
                    c.IncludeXmlComments(string.Format("{0}/bin/PelbeRex.CustomerAPI.Server.xml",
                        System.AppDomain.CurrentDomain.BaseDirectory));

                    c.IncludeXmlComments(String.Format("{0}/bin/Mellatec.Api.XML",
                       System.AppDomain.CurrentDomain.BaseDirectory));

                    c.UseFullTypeNameInSchemaIds();
                    // When several actions share a path and HTTP method, only the first is
                    // documented. For example, the two ArticleController Get overloads both map to
                    // GET api/Article.
                    c.ResolveConflictingActions(apiDescriptions => apiDescriptions.First());
                    c.CustomProvider((defaultProvider) => new CachingSwaggerProvider(defaultProvider));

                })
                .EnableSwaggerUi(c =>
                    {
                        c.InjectJavaScript(thisAssembly, "PelbeRex.CustomerAPI.Server.Scripts.swaggerui.swagger_lang.js");
                    });

        }
    }
}
