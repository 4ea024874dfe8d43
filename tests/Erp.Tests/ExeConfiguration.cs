using System;
using System.Reflection;

namespace Erp.Tests
{
    /// <summary>
    /// Under Mono, the first use of System.Web in the test process (an HttpContext, or Entity
    /// Framework looking for a web host when it opens a context) switches ConfigurationManager to
    /// System.Web's configuration, which has no application here and so none of App.config's
    /// settings and connection strings. Run runs code with the test assembly's own configuration,
    /// as a program reads its App.config, and puts the other back afterwards. Keep lets the switch
    /// happen once, now, and puts the test assembly's configuration back for good, for tests whose
    /// code reads App.config from many calls (parts 044 and 015).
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
                var manager = typeof(System.Configuration.ConfigurationManager);
                var client = manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem");
                var change = manager.GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
                if (client != null && change != null)
                {
                    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
                    change.Invoke(null, new[] { Activator.CreateInstance(client, true) });
                }
                _kept = true;
            }
        }

        /// <summary>
        /// Reads the test assembly's configuration file afresh (Mono's RefreshSection keeps the
        /// settings it read first), for a test that has just written a setting into it.
        /// </summary>
        public static void Reload()
        {
            var manager = typeof(System.Configuration.ConfigurationManager);
            var client = manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            var change = manager.GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            change.Invoke(null, new[] { Activator.CreateInstance(client, true) });
        }

        public static T Run<T>(Func<T> action)
        {
            var manager = typeof(System.Configuration.ConfigurationManager);
            var current = manager.GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            var client = manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            var change = manager.GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (current == null || client == null || change == null || current.GetType() == client)
            {
                return action();
            }
            var previous = change.Invoke(null, new[] { Activator.CreateInstance(client, true) });
            try
            {
                return action();
            }
            finally
            {
                change.Invoke(null, new[] { previous });
            }
        }
    }
}
