using System.Collections;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// SQL text run against one database, named by its connection string in the program's
    /// configuration (an entity connection string gives its provider connection string).
    /// The SqlParameters given are bound as they are.
    /// </summary>
    public class DbHelperSQL
    {
        private readonly string connectionString;

        public DbHelperSQL(string connectionStringName)
        {
            string configured = DB.GetConnectionString(connectionStringName);
            if (configured.TrimStart().StartsWith("metadata=", System.StringComparison.OrdinalIgnoreCase))
                configured = new EntityConnectionStringBuilder(configured).ProviderConnectionString;
            connectionString = configured;
        }

        /// <summary>
        /// Runs the statement; the number of rows it touched.
        /// </summary>
        public int ExecuteSql(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = CreateCommand(connection, null, sql, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs every statement of the table (key: the SQL text, value: its SqlParameter[]) in one
        /// transaction: all are committed, or on the first failure all are rolled back and the error thrown.
        /// </summary>
        public void ExecuteSqlTran(Hashtable statements)
        {
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (DictionaryEntry entry in statements)
                        {
                            using (var command = CreateCommand(connection, transaction, entry.Key.ToString(), (SqlParameter[])entry.Value))
                            {
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is none or it is DBNull.
        /// </summary>
        public object GetSingle(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = CreateCommand(connection, null, sql, parameters))
            {
                connection.Open();
                object value = command.ExecuteScalar();
                return value == null || value is System.DBNull ? null : value;
            }
        }

        /// <summary>
        /// Every result set of the statement, one table each.
        /// </summary>
        public DataSet Query(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = CreateCommand(connection, null, sql, parameters))
            using (var adapter = new SqlDataAdapter(command))
            {
                var dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        private static SqlCommand CreateCommand(SqlConnection connection, SqlTransaction transaction, string sql, SqlParameter[] parameters)
        {
            var command = new SqlCommand(sql, connection, transaction);
            if (parameters != null)
            {
                foreach (SqlParameter parameter in parameters)
                {
                    // An unset value is sent as NULL.
                    if (parameter.Value == null)
                        parameter.Value = System.DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }
    }
}
