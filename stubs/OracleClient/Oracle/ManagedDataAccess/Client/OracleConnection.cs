// Stand-in for ODP.NET's OracleConnection (Oracle.ManagedDataAccess for .NET Framework is not served
// here, and no Oracle server runs here). Whatever Oracle connection string it is given, it connects
// to the SQL Server named by the connection string setting "Oracle" (the SQL Server stand-in of this
// machine), where the Oracle schemas the code reads stand as tables.
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection
    {
        internal readonly SqlConnection Inner;

        public OracleConnection(string connectionString)
        {
            var setting = ConfigurationManager.ConnectionStrings["Oracle"]
                ?? throw new ConfigurationErrorsException("The Oracle stand-in needs the connection string \"Oracle\" (a SQL Server).");
            Inner = new SqlConnection(setting.ConnectionString);
        }

        public ConnectionState State => Inner.State;

        public void Open() => OracleException.Run(Inner.Open);

        public void Close() => Inner.Close();
    }
}
