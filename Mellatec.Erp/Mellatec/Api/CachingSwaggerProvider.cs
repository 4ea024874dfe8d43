using System.Collections.Concurrent;
using Swashbuckle.Swagger;

namespace Mellatec.Api
{
    /// <summary>
    /// The API document, made once per version and root URL by the provider it wraps and kept for the process's life
    /// (the programs' SwaggerConfig wraps Swashbuckle's default provider with it).
    /// </summary>
    public class CachingSwaggerProvider : ISwaggerProvider
    {
        static readonly ConcurrentDictionary<string, SwaggerDocument> cache = new ConcurrentDictionary<string, SwaggerDocument>();

        readonly ISwaggerProvider swaggerProvider;

        public CachingSwaggerProvider(ISwaggerProvider defaultProvider)
        {
            swaggerProvider = defaultProvider;
        }

        public SwaggerDocument GetSwagger(string rootUrl, string apiVersion)
        {
            return cache.GetOrAdd(rootUrl + "_" + apiVersion, key => swaggerProvider.GetSwagger(rootUrl, apiVersion));
        }
    }
}
