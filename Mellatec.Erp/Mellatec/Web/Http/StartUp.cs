using System.Net.Http.Headers;
using System.Web.Http;
using Newtonsoft.Json.Serialization;
using Mellatec.Web.Http.Filters;

namespace Mellatec.Web.Http
{
    /// <summary>
    /// The web APIs' common set-up, called once from Application_Start after the routes are
    /// configured: JSON for every media type a client asks for (text/html included, so a browser
    /// reads JSON), the properties of [Serializable] objects written by their names (not their
    /// backing fields), and coded MellatecExceptions answered with their code and text.
    /// </summary>
    public static class StartUp
    {
        public static void Initialize()
        {
            Initialize(GlobalConfiguration.Configuration);
        }

        public static void Initialize(HttpConfiguration config)
        {
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/html"));
            config.Formatters.JsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("text/plain"));
            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new DefaultContractResolver();
            config.Filters.Add(new MellatecExceptionFilterAttribute());
        }
    }
}
