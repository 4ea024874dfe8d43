// Stand-in for Swashbuckle (not served by NuGet here): the namespace of its annotations, which 013's SwaggerConfig
// imports and whose members nothing here uses. Compiled into the program that imports it.
namespace Swashbuckle.Swagger.Annotations
{
}
