// Stand-in for ODP.NET's OracleException: what the stand-in throws when SQL Server refuses a command.
using System;
using System.Data.SqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleException : Exception
    {
        OracleException(SqlException inner) : base(inner.Message, inner)
        {
            Number = inner.Number;
        }

        public int Number { get; }

        internal static void Run(Action action) => Run(() => { action(); return 0; });

        internal static T Run<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (SqlException e)
            {
                throw new OracleException(e);
            }
        }
    }
}
