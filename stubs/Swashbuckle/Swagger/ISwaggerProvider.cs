// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): what makes an API's document.
namespace Swashbuckle.Swagger
{
    public interface ISwaggerProvider
    {
        /// <summary>The document of the API version, its host and base path taken from the root URL it is served at.</summary>
        SwaggerDocument GetSwagger(string rootUrl, string apiVersion);
    }
}
