using System;
using System.Configuration;
using System.Configuration.Internal;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;

namespace Erp.Tests
{
    /// <summary>
    /// On Mono the start of System.Web (HttpRuntime's static constructor, run by the first
    /// HttpContext a test makes) swaps this process's configuration for the web one, which here,
    /// outside any web application, holds none of App.config's settings. Tests whose code reads
    /// App.config call Keep() first: it lets that swap happen now, once, and puts the program's own
    /// configuration back, so the order in which test classes run does not matter.
    /// </summary>
    internal static class ExeConfiguration
    {
        private static readonly object Sync = new object();
        private static bool _kept;

        public static void Keep()
        {
            lock (Sync)
            {
                if (_kept)
                {
                    return;
                }
                FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
                if (field != null && change != null)
                {
                    object current = field.GetValue(null);
                    Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
                    object own = current != null && current.GetType() == client ? current : Activator.CreateInstance(client, true);
                    RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
                    change.Invoke(null, new[] { (IInternalConfigSystem)own });
                }
                _kept = true;
            }
        }
    }
}
