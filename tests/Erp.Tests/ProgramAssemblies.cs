using System.Collections.Generic;
using System.Reflection;
using System.Web.Http.Dispatcher;

namespace Erp.Tests
{
    /// <summary>
    /// The assemblies where an in-memory Web API server looks for controllers: only its own program's, as in its
    /// application folder. The test process loads both web programs, and each has a HealthController on the route "health".
    /// </summary>
    public sealed class ProgramAssemblies : IAssembliesResolver
    {
        readonly Assembly program;

        public ProgramAssemblies(Assembly program)
        {
            this.program = program;
        }

        public ICollection<Assembly> GetAssemblies()
        {
            return new[] { program };
        }
    }
}
