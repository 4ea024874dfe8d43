/*
 * Starts the Orders API's documentation the same way its own start-up does, on the global
 * configuration. It then copies the three documentation routes onto a fresh configuration so that
 * an in-memory server can answer them. The test fetches the v1 document and checks its host, the
 * Dictionary GET's parameters and its response schema. It then checks that the UI page lists that
 * operation and that an unknown document version answers 404.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The Orders API's documentation, configured as its start does (SwaggerConfig on the global configuration, then WebApiConfig).</summary>
    public class Part026SwaggerTests
    {
        [Fact]
        public void The_document_lists_the_programs_routes_and_the_page_lists_the_document()
        {
            var global = GlobalConfiguration.Configuration;
            // The resolver is replaced before either registration runs, so controller discovery is
            // given the Orders API server's assembly through ProgramAssemblies.
            global.Services.Replace(typeof(IAssembliesResolver), new ProgramAssemblies(typeof(PelbeRex.OrdersApi.Server.WebApiConfig).Assembly));
            PelbeRex.OrdersApi.Server.SwaggerConfig.Register();
            PelbeRex.OrdersApi.Server.WebApiConfig.Register(global);
            // EnsureInitialized runs after both registrations, so the named routes read in the
            // loop below are already in the route table.
            global.EnsureInitialized();
            // ASP.NET's routes match only under ASP.NET: the in-memory server maps their templates to the handlers SwaggerConfig registered.
            var config = new HttpConfiguration();
            foreach (string name in new[] { "swagger_docs", "swagger_ui_shortcut", "swagger_ui" })
            {
                // Each copied route keeps the template and the handler registered under its name,
                // and passes null for both defaults and constraints.
                config.Routes.MapHttpRoute(name, global.Routes[name].RouteTemplate, null, null, global.Routes[name].Handler);
            }
            using (var client = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/") })
            {
                var document = JObject.Parse(client.GetStringAsync("swagger/docs/v1").Result);
                Assert.Equal("localhost", (string)document["host"]);
                var dictionary = document["paths"]["/api/Dictionary"]["get"];
                // The expected array is compared element by element, so the parameters must also
                // come in this order, not merely be present.
                Assert.Equal(new[] { "App_Key", "Language", "Sign", "TypeId" }, dictionary["parameters"].Select(o => (string)o["name"]).ToArray());
                Assert.Equal("#/definitions/Mellatec.Api.Response.DictionaryResponse", (string)dictionary["responses"]["200"]["schema"]["$ref"]);
                Assert.NotNull(document["definitions"]["Mellatec.Api.Response.DictionaryResponse"]["properties"]["Dictonarys"]);

                string page = client.GetStringAsync("swagger").Result;
                Assert.Contains("<td>GET</td><td>/api/Dictionary</td>", page);
                Assert.Equal(HttpStatusCode.NotFound, client.GetAsync("swagger/docs/v2").Result.StatusCode);
            }
        }
    }
}
