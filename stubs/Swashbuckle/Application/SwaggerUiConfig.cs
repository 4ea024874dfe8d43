// Stand-in for Swashbuckle for Web API 5 (not served by NuGet here): the settings of the documentation page.
using System.Collections.Generic;
using System.Reflection;

namespace Swashbuckle.Application
{
    public class SwaggerUiConfig
    {
        internal readonly Dictionary<string, Assembly> Scripts = new Dictionary<string, Assembly>();

        /// <summary>A script, an embedded resource of the assembly, that the page loads (from swagger/ui/ext/RESOURCE).</summary>
        public void InjectJavaScript(Assembly resourceAssembly, string resourceName) => Scripts[resourceName] = resourceAssembly;
    }
}
