/*
 * Wraps ADO.NET access to the database named by the FinanceDb connection string: it runs a stored
 * procedure, fills a DataSet from text SQL with or without parameters, or opens a reader. Each
 * instance method opens its own connection from the DB field and disposes it before returning, so
 * no connection is shared between calls. The static reader is the exception: the caller owns the
 * returned reader and, through it, the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace PelbeRex.Finance.Core
{
    public class DBhpler
    {
      /// <summary>
      /// Read at construction; if FinanceDb is missing from configuration the indexer yields null
      /// and ToString throws, so no instance can be created.
      /// </summary>
      public string DB = ConfigurationManager.ConnectionStrings["FinanceDb"].ToString();

        public DBhpler()
        { }



        public int ExecuteNonQuery(string storeProcedureName, SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection())
                {
                    conn.ConnectionString = DB;
                    conn.Open();
                    SqlCommand objCmd = new SqlCommand(storeProcedureName, conn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    // The parameters array must not be null here; the method returns the row count
                    // SQL Server reports for the procedure.
                    objCmd.Parameters.AddRange(parameters);

                    return objCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataSet ExecuteDataSet(string strSql, SqlParameter[] sqlParameter)
        {
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = DB;
                conn.Open();
                try
                {
                    SqlCommand objCmd = new SqlCommand(strSql, conn);
                    objCmd.Parameters.AddRange(sqlParameter);
                    SqlDataAdapter adp = new SqlDataAdapter();
                    adp.SelectCommand = objCmd;
                    DataSet objDataSet = new DataSet();
                    // The first result set lands in a table named s; any further result sets
                    // become extra tables s1, s2 and so on in the same DataSet.
                    adp.Fill(objDataSet, "s");
                    return objDataSet;

                }
                catch (SqlException exp)
                {
                    throw exp;

                }
                catch (Exception ex)
                {
                    throw ex;

                }


            }
        }

        /// <summary>
        /// Same as ExecuteDataSet but with no parameters, so every value must already be part of
        /// strSql.
        /// </summary>
        public DataSet ExecuteDataSetSql(string strSql)
        {
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = DB;
                conn.Open();
                try
                {
                    SqlCommand objCmd = new SqlCommand(strSql, conn);
                    SqlDataAdapter adp = new SqlDataAdapter();
                    adp.SelectCommand = objCmd;
                    DataSet objDataSet = new DataSet();
                    adp.Fill(objDataSet, "s");
                    return objDataSet;

                }
                catch (SqlException exp)
                {
                    throw exp;

                }
                catch (Exception ex)
                {
                    throw ex;

                }


            }
        }

        public static SqlDataReader ExecuteReader(string sql, SqlParameter[] sqlparameter)
        {
            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["FinanceDb"].ToString());
            try
            {
                conn.Open();
                SqlCommand dcmd = conn.CreateCommand();
                dcmd.CommandText = sql;
                if (sqlparameter != null)
                    dcmd.Parameters.AddRange(sqlparameter);

                // CloseConnection ties the connection to the reader, so the caller must dispose
                // the reader to release it. A null parameter array is allowed here.
                return dcmd.ExecuteReader(CommandBehavior.CloseConnection);


            }
            catch
            {

                // On failure before a reader exists nothing else owns the connection, so it is
                // closed here before rethrowing.
                conn.Close();
                throw;
            }
        }
    }
}
