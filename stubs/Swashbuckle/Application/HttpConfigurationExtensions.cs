// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): EnableSwagger maps swagger/docs/{apiVersion} to the
// document as JSON; EnableSwaggerUi maps swagger and swagger/ui/{*assetPath} to a plain page listing the document's
// operations (and its injected scripts at swagger/ui/ext/RESOURCE).
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            var config = new SwaggerDocsConfig();
            configure?.Invoke(config);
            var docs = new SwaggerEnabledConfiguration(httpConfig, config);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new Handler(request =>
            {
                var document = docs.GetSwagger(request, (string)request.GetRouteData().Values["apiVersion"]);
                return document == null ? new HttpResponseMessage(HttpStatusCode.NotFound)
                    : new HttpResponseMessage { Content = new StringContent(JsonConvert.SerializeObject(document, Formatting.Indented), Encoding.UTF8, "application/json") };
            }));
            return docs;
        }

        internal sealed class Handler : HttpMessageHandler
        {
            readonly Func<HttpRequestMessage, HttpResponseMessage> answer;

            public Handler(Func<HttpRequestMessage, HttpResponseMessage> answer) => this.answer = answer;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                return Task.FromResult(answer(request));
            }
        }
    }

    public class SwaggerEnabledConfiguration
    {
        readonly HttpConfiguration httpConfig;
        readonly SwaggerDocsConfig config;
        ISwaggerProvider provider;

        public SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig config)
        {
            this.httpConfig = httpConfig;
            this.config = config;
        }

        /// <summary>The document of the version, for the root URL the request came to (scheme, host and the application's path).</summary>
        internal SwaggerDocument GetSwagger(HttpRequestMessage request, string apiVersion)
        {
            provider = provider ?? config.GetSwaggerProvider(httpConfig);
            string root = request.RequestUri.GetLeftPart(UriPartial.Authority) + request.GetRequestContext().VirtualPathRoot.TrimEnd('/');
            return provider.GetSwagger(root, apiVersion);
        }

        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
        {
            var ui = new SwaggerUiConfig();
            configure?.Invoke(ui);
            var handler = new HttpConfigurationExtensions.Handler(request => Page(request, ui));
            // Here the bare swagger route answers with the page itself, where Swashbuckle
            // redirects it to swagger/ui/index.
            httpConfig.Routes.MapHttpRoute("swagger_ui_shortcut", "swagger", null, null, handler);
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/{*assetPath}", null, null, handler);
        }

        HttpResponseMessage Page(HttpRequestMessage request, SwaggerUiConfig ui)
        {
            string asset = request.GetRouteData().Values.TryGetValue("assetPath", out object value) ? value as string : null;
            if (asset != null && asset.StartsWith("ext/"))
            {
                string name = asset.Substring(4);
                var stream = ui.Scripts.TryGetValue(name, out var assembly) ? assembly.GetManifestResourceStream(name) : null;
                return stream == null ? new HttpResponseMessage(HttpStatusCode.NotFound)
                    : new HttpResponseMessage { Content = new StreamContent(stream) { Headers = { ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/javascript") } } };
            }
            string version = config.Versions.First(), prefix = request.GetRequestContext().VirtualPathRoot.TrimEnd('/') + "/swagger/";
            var document = GetSwagger(request, version);
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(HttpUtility.HtmlEncode(document.info.title)).Append("</title>\n");
            foreach (string script in ui.Scripts.Keys)
            {
                html.Append("<script src=\"").Append(prefix).Append("ui/ext/").Append(HttpUtility.HtmlAttributeEncode(script)).Append("\"></script>\n");
            }
            html.Append("</head><body>\n<h1>").Append(HttpUtility.HtmlEncode(document.info.title)).Append(" (").Append(HttpUtility.HtmlEncode(version)).Append(")</h1>\n")
                .Append("<p><a href=\"").Append(prefix).Append("docs/").Append(HttpUtility.UrlEncode(version)).Append("\">swagger/docs/").Append(HttpUtility.HtmlEncode(version)).Append("</a></p>\n")
                .Append("<table>\n<tr><th>Verb</th><th>Path</th><th>Summary</th></tr>\n");
            foreach (var path in document.paths)
            {
                foreach (var operation in path.Value)
                {
                    html.Append("<tr><td>").Append(operation.Key.ToUpperInvariant()).Append("</td><td>").Append(HttpUtility.HtmlEncode(path.Key))
                        .Append("</td><td>").Append(HttpUtility.HtmlEncode(operation.Value.summary)).Append("</td></tr>\n");
                }
            }
            html.Append("</table>\n</body></html>\n");
            return new HttpResponseMessage { Content = new StringContent(html.ToString(), Encoding.UTF8, "text/html") };
        }
    }
}
