// Stand-in for ODP.NET's OracleDataReader: reads the rows SQL Server hands back to a stand-in command.
using System;
using System.Data.SqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataReader : IDisposable
    {
        readonly SqlDataReader inner;

        internal OracleDataReader(SqlDataReader reader)
        {
            inner = reader;
        }

        public bool Read() => inner.Read();

        public object this[string name] => inner[name];

        public void Close() => inner.Close();

        public void Dispose() => inner.Dispose();
    }
}
