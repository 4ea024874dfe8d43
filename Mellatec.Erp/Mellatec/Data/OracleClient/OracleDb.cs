/*
 * Runs plain SQL text and stored procedures against Oracle through one connection per instance,
 * and returns readers, row counts, DataSets or DataTables. Every public method builds its command
 * through PrepareCommand or BuildQueryCommand. Both open the shared connection if it is not
 * already open, attach the caller's parameters, and turn null input values into DBNull. Methods
 * that return counts or filled results close the connection themselves. Methods that return a
 * reader leave the connection open and use CommandBehavior.CloseConnection, so closing the reader
 * closes the connection and the next call reopens it.
 */
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System;
using System.Data;

namespace Mellatec.Data.OracleClient
{
    public class OracleDb
    {
        /// <summary>
        /// 适用于E3服务器 e3_app用户的数据库连接
        /// </summary>
        private static readonly string connString = "Data Source= (DESCRIPTION =\r\n    (ADDRESS_LIST =\r\n      (ADDRESS = (PROTOCOL = TCP)(HOST = 203.0.113.10)(PORT = 5211))\r\n    )\r\n    (CONNECT_DATA =\r\n      (SERVER = DEDICATED)\r\n      (SERVICE_NAME = orcl)\r\n    ))\r\n;Persist Security Info=True;User ID=e3_app;Password=<password>;";

        /// <summary>
        /// The single connection used by every method in this class. It is opened on demand by the
        /// command builders and closed again after each count or fill.
        /// </summary>
        protected OracleConnection con;


        /// <summary>
        /// 使用默认连接字符串构造OracleDb类
        /// </summary>
        public OracleDb() : this(connString)
        {
        }

        /// <summary>
        /// 使用指定连接字符串构造OracleDb类
        /// </summary>
        public OracleDb(string constr)
        {
            // Only creates the connection object; nothing is opened until the first command runs.
            con = new OracleConnection(constr);
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        private void Open()
        {
            // Acts only on Closed or Broken; an Open, Connecting or Executing connection is left
            // untouched.
            if (con.State == ConnectionState.Closed || con.State == ConnectionState.Broken)
            {
                try
                {
                    // A Broken connection is closed first so that Open can be called on it again.
                    if (con.State == ConnectionState.Broken) { con.Close(); }
                    con.Open();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        private void Close()
        {
            // Closes only an Open or Broken connection, so calling this twice, or on a
            // never-opened connection, does nothing.
            switch (con.State)
            {
                case ConnectionState.Open:
                case ConnectionState.Broken:
                    con.Close();
                    break;
            }

        }

        /// <summary>
        /// 创建一个OracleDataReader对象，读取器关闭时连接随之关闭
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>OracleDataReader对象</returns>
        public OracleDataReader ExecuteReader(string sql)
        {
            // Passing null makes cmdParms null, and PrepareCommand then adds no parameters.
            return ExecuteReader(sql, null);
        }
        public OracleDataReader ExecuteReader(string sql, params OracleParameter[] cmdParms)
        {
            OracleCommand cmd = new OracleCommand();
            PrepareCommand(cmd, con, null, sql, cmdParms);
            // With CloseConnection, closing or disposing the returned reader also closes con, so
            // the caller must close it to release the connection.
            OracleDataReader rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return rd;
        }


        /// <summary>
        /// 执行不返回数据的sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>返回受影响的行数</returns>
        public int ExecuteCommand(string sql)
        {
            return ExecuteCommand(sql, null);
        }
        public int ExecuteCommand(string sql, params OracleParameter[] cmdParms)
        {
            OracleCommand cmd = new OracleCommand();
            try
            {
                PrepareCommand(cmd, con, null, sql, cmdParms);
                int val = cmd.ExecuteNonQuery();
                // Detaches the caller's OracleParameter objects from this command, so the same
                // instances can be added to another command later.
                cmd.Parameters.Clear();
                Close();
                return val;
            }
            catch (OracleException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 执行返回数据的sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>查询结果的DataSet对象</returns>
        public DataSet ExecuteFillToDataSet(string sql)
        {
            return ExecuteFillToDataSet(sql, null);
        }
        public DataSet ExecuteFillToDataSet(string sql, params OracleParameter[] cmdParms)
        {
            // Opens the connection up front, so PrepareCommand finds it open and Fill does not
            // open and close it by itself.
            Open();
            OracleCommand cmd = new OracleCommand();
            PrepareCommand(cmd, con, null, sql, cmdParms);
            OracleDataAdapter dap = new OracleDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Fill adds one table per result set, which ExecuteFillToDataTable indexes as
            // Tables[0]. A statement that returns no rows set leaves the DataSet with no tables.
            dap.Fill(ds);
            Close();
            return ds;
        }
        public DataTable ExecuteFillToDataTable(string sql)
        {
            DataSet ds = ExecuteFillToDataSet(sql);
            return ds.Tables[0];
        }
        public DataTable ExecuteFillToDataTable(string sql, params OracleParameter[] cmdParms)
        {
            DataSet ds = ExecuteFillToDataSet(sql, cmdParms);
            return ds.Tables[0];
        }

        public OracleDataReader RunProcedureReturnDataReader(string storedProcName, IDataParameter[] parameters)
        {
            // The connection stays open until the caller closes the returned reader.
            return BuildQueryCommand(con, storedProcName, parameters).ExecuteReader(CommandBehavior.CloseConnection);
        }
        public int RunProcedureReturnRowsAffected(string storedProcName, IDataParameter[] parameters)
        {
            // The command builder left con open, so it is closed here explicitly after the
            // non-query finishes.
            int rowAffected = BuildQueryCommand(con, storedProcName, parameters).ExecuteNonQuery();
            Close();
            return rowAffected;
        }
        /// <summary>
        /// A dataset is similar to a table but holds more specific information about
        /// relationship between tables within the dataset.
        /// </summary>
        /// <returns>The procedure return data set.</returns>
        /// <param name="storedProcName">Stored proc name.</param>
        /// <param name="parameters">Parameters.</param>
        public DataSet RunProcedureReturnDataSet(string storedProcName, IDataParameter[] parameters)
        {
            // BuildQueryCommand has already opened the connection, and Fill leaves an already-open
            // connection open, so the Close below is required.
            OracleDataAdapter adapter = new OracleDataAdapter(BuildQueryCommand(con, storedProcName, parameters));

            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet);
            Close();
            return dataSet;
        }

        /// <summary>
        /// A datatable is result fron querying a single table
        /// </summary>
        /// <returns>The procedure return data table.</returns>
        /// <param name="storedProcName">Stored proc name.</param>
        /// <param name="parameters">Parameters.</param>
        public DataTable RunProcedureReturnDataTable(string storedProcName, IDataParameter[] parameters)
        {
            // Returns only the first result set; any further tables in the DataSet are discarded.
            return RunProcedureReturnDataSet(storedProcName, parameters).Tables[0];
        }


        /// <summary>
        /// 执行存储过程，通过输出参数返回影响的行数
        /// </summary>
        /// <returns>返回存储过程的返回值ReturnValue</returns>
        /// <param name="storedProcName">Stored proc name.</param>
        public int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            // The command carries an extra ReturnValue parameter at index 0 ahead of the caller's
            // parameters.
            OracleCommand command = BuildIntCommand(con, storedProcName, parameters);
            // rowsAffected is whatever ExecuteNonQuery reports for the procedure call, independent
            // of the procedure's own return value read below.
            rowsAffected = command.ExecuteNonQuery();
            // "ReturnValue" must match the name given in BuildIntCommand. The provider hands back
            // an OracleDecimal for the Int32 return parameter.
            int result = ((OracleDecimal)command.Parameters["ReturnValue"].Value).ToInt32();
            Close();
            return result;
        }




        /// <summary>
        /// 准备命令对象：打开连接、设置事务并添加参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="cmdText"></param>
        /// <param name="cmdParms"></param>
        private void PrepareCommand(OracleCommand cmd, OracleConnection conn, OracleTransaction trans, string cmdText, OracleParameter[] cmdParms)
        {
            // Opening here lets the text-command methods work whether or not Open was called
            // first.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;
            // Text command: cmdText is sent as SQL, not as a procedure name.
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (OracleParameter parameter in cmdParms)
                {
                    // Only Input and InputOutput parameters with a null Value are rewritten to
                    // DBNull so the database receives SQL NULL. Output and ReturnValue parameters
                    // are left for the provider to fill.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }

        }

        private OracleCommand BuildQueryCommand(OracleConnection conn, string storedProcName, IDataParameter[] parameters)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            // The name is passed as CommandText with StoredProcedure type, so it must be a
            // procedure name, not SQL text.
            OracleCommand command = new OracleCommand(storedProcName, conn);
            command.CommandType = CommandType.StoredProcedure;

            // Unlike PrepareCommand, parameters itself must not be null, because the foreach would
            // throw. Null elements inside the array are skipped.
            foreach (OracleParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // check for derived output value with no value assigned
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }


        private OracleCommand BuildIntCommand(OracleConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            // Because ODP.NET binds parameters by position by default, inserting at index 0 puts
            // the return value in the first slot, ahead of the procedure's arguments.
            OracleCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // A ReturnValue-direction Int32 parameter receives the procedure's return value. It is
            // placed before the caller's parameters.
            command.Parameters.Insert(0, new OracleParameter("ReturnValue",
                OracleDbType.Int32, 8, ParameterDirection.ReturnValue,
                false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }




    }
}
