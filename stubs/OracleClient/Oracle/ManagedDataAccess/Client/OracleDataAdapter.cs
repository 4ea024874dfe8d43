// Stand-in for ODP.NET's OracleDataAdapter: fills a DataSet from the stand-in command's results.
using System.Data;
using System.Data.SqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataAdapter
    {
        readonly OracleCommand command;

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            command = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            var sql = command.Prepare();
            return OracleException.Run(() =>
            {
                int rows = new SqlDataAdapter(sql).Fill(dataSet);
                command.Parameters.ReadBack();
                return rows;
            });
        }
    }
}
