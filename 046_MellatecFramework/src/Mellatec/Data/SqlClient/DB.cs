using System.Configuration;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Database access shared by the data parts. The connection strings live in the program's
    /// Web.config or App.config under the names the contexts pass (e.g. "PelbeRex_SellersEntities").
    /// </summary>
    public static partial class DB
    {
        /// <summary>
        /// The connection string stored under the given name in the program's configuration.
        /// </summary>
        public static string GetConnectionString(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named '" + name + "' in the configuration.");
            return settings.ConnectionString;
        }
    }
}
