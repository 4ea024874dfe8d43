// Stand-in for ODP.NET's OracleCommand: runs the command on the SQL Server behind the stand-in
// OracleConnection, with Oracle's ":name" parameter markers passed on as "@name".
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleCommand
    {
        internal readonly SqlCommand Inner = new SqlCommand();

        public OracleCommand()
        {
        }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OracleConnection Connection { get; set; }

        public OracleTransaction Transaction { get; set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        public int ExecuteNonQuery()
        {
            Prepare();
            return OracleException.Run(() =>
            {
                int rows = Inner.ExecuteNonQuery();
                Parameters.ReadBack();
                return rows;
            });
        }

        public OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            Prepare();
            return OracleException.Run(() => new OracleDataReader(Inner.ExecuteReader(behavior)));
        }

        /// <summary>Hands the command's text, type, connection and parameters to the SqlCommand.</summary>
        internal SqlCommand Prepare()
        {
            Inner.Connection = Connection?.Inner;
            Inner.CommandType = CommandType;
            Inner.CommandText = CommandType == CommandType.Text
                ? Regex.Replace(CommandText ?? string.Empty, @"(?<![:\w]):(\w+)", "@$1")
                : CommandText;
            Inner.Parameters.Clear();
            foreach (var parameter in Parameters.Items)
                Inner.Parameters.Add(parameter.ToSql());
            return Inner;
        }
    }
}
