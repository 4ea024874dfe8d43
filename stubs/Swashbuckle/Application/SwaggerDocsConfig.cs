// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): the settings of the document that SwaggerConfig sets.
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class SwaggerDocsConfig
    {
        readonly Dictionary<string, Info> versions = new Dictionary<string, Info>();
        readonly List<string> xmlComments = new List<string>();
        bool fullTypeNames;
        Func<IEnumerable<ApiDescription>, ApiDescription> conflictingActionsResolver;
        Func<ISwaggerProvider, ISwaggerProvider> customProvider = provider => provider;

        /// <summary>The one version that the API is described under, and its title.</summary>
        public Info SingleApiVersion(string version, string title)
        {
            versions.Clear();
            return versions[version] = new Info { version = version, title = title };
        }

        public void IncludeXmlComments(string filePath) => xmlComments.Add(filePath);

        public void UseFullTypeNameInSchemaIds() => fullTypeNames = true;

        /// <summary>Picks the one action described when several answer the same route and verb.</summary>
        public void ResolveConflictingActions(Func<IEnumerable<ApiDescription>, ApiDescription> resolver) => conflictingActionsResolver = resolver;

        /// <summary>Wraps the provider that builds the document (a cache, say).</summary>
        public void CustomProvider(Func<ISwaggerProvider, ISwaggerProvider> factory) => customProvider = factory;

        internal IEnumerable<string> Versions => versions.Keys;

        internal ISwaggerProvider GetSwaggerProvider(HttpConfiguration httpConfig)
        {
            return customProvider(new SwaggerGenerator(httpConfig.Services.GetApiExplorer(), versions, new XmlComments(xmlComments), fullTypeNames, conflictingActionsResolver));
        }
    }
}
