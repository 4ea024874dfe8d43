using System;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.Globalization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Plain ADO.NET access to the program's SQL Server databases. A database is named by a member
    /// of DataBase; its connection string is the one of that name in the program's configuration
    /// (connectionStrings), or the one named "Default" when the program configures none of that
    /// name. An entity (EF) connection string is accepted: its provider connection string is used.
    /// Calls that take a DataBase first run a stored procedure of the given name; calls that take
    /// the SQL text first run that text. The SqlParameters given are bound as they are.
    /// </summary>
    public static class DB
    {
        /// <summary>
        /// The databases callers name. Each member is looked up as a connection string of the
        /// same name.
        /// </summary>
        public enum DataBase
        {
            Abroad,
            Advertisement,
            Alizg2013,
            Apis,
            Aspnetdb,
            B2BOrdersRptSvc,
            Basic,
            BasicData,
            Bi,
            BusinessCenter,
            C2M_SHANGHAI,
            CRM,
            CaichenWrite,
            China,
            CloudErp,
            CloudWarehouse,
            Cn2THLogisticsDb,
            Comment,
            Crm,
            Crm2,
            Current,
            Customer,
            CustomerDB,
            Customers,
            DBTRUN,
            DD,
            DSC_V3_Test,
            DaoJia_Log,
            Data,
            Db,
            Default,
            ERP,
            ERP1,
            ERPReadDB,
            Erp,
            Erp7,
            ErpDB,
            ErpDatabase,
            ErpDb,
            ErpEntities,
            ErpFinance,
            ErpGX,
            ErpHeadDatabase,
            ErpReadOnly,
            ErpSeller,
            ErpTrans,
            ErpWcf,
            ErpWrite,
            Erp_10000,
            Erp_2024_Long_Abroad,
            FLS,
            Finance,
            FinanceDB,
            FinanceDataBase,
            FinanceReportForm,
            Fnc_Mellatec_OMS_Db,
            Fnc_Work_Db,
            Freight,
            GOSERP365,
            Galrenex,
            GlobalAccount,
            Goods,
            GoodsInOut,
            GoodsPelbeRex_Sellers,
            GrabGoods,
            GrabGoodsMultilingual_Master,
            GrabGoods_Master,
            GxWing,
            GxWorld,
            Gxb365Erp,
            Hk2,
            HkControl,
            Item,
            Items,
            ItemsErp,
            ItemsSqlServer,
            JEWELERP,
            LN_OM,
            LightSaleStorageForOMS,
            LocalSqlServer,
            Logistics,
            MARKETING,
            MSSql,
            Main,
            MainDataBase,
            MainRead,
            Marketing,
            Master,
            MasterInGxWmsBase,
            Mellatec,
            MellatecCommon,
            MellatecERP66,
            MellatecErp,
            MellatecErpServer,
            MellatecExpressERP,
            MellatecPassport,
            MellatecPointOrdersDB,
            MellatecPortal,
            MellatecSql,
            MellatecWms,
            Member,
            Message,
            MongoDb,
            MsSql,
            MyNumber,
            MyNumber_Sim,
            MyOrder,
            NERP,
            NewErpDB,
            OLTP,
            OpenCustomerOrder,
            Order,
            OrderCenter,
            OrderDB,
            Orders,
            Ordersdb,
            Outside,
            PELBEREX,
            Passport,
            PassportData,
            PelbeRexCrm,
            PelbeRexFinance,
            PelbeRexSaleWms,
            PelbeRexWarehouse,
            PelbeRex_Finance,
            PelbeRex_Finance_Cluster,
            PelbeRex_OrderDB,
            PelbeRex_SaleService,
            PelbeRex_Sales,
            PelberexFinance,
            PelberexMarketingDB,
            Portal,
            PortalCenterDB,
            Product,
            ReadOnlyBalance,
            Refund,
            ReportDB,
            Run,
            SELLERS,
            SaleRptSvc,
            Shop,
            ShopDataBase,
            ShopERP,
            Site3,
            Sorting,
            SqlClient,
            SqlConnect,
            SqlDailySummaryDataApi,
            SqlErpData,
            SqlServer,
            SqlTradePaymentManage,
            TaobaoCollection,
            TrackShopSideDB,
            Trade,
            Transport,
            US,
            User,
            Vas,
            WMS,
            WMS_Trunk_Yunqi,
            WarehouseCenterDevelopment,
            WayBill,
            Web,
            Wms,
            WmsAbroad,
            WmsB2bOrderDB,
            WmsWork,
            Wms_Db,
            Wms_NewPelberexCN,
            Wms_NewPelberexEN,
            Work,
            Write,
            Xzm,
            YeaShop,
            YeebuyErp,
            Yeejoin,
            _caltalix_MellatecSupplyChain,
            erpEntities,
            login,
            railways,
            接口
        }

        /// <summary>
        /// The main ERP database, used where a call names none.
        /// </summary>
        public static readonly DataBase LodaDb = DataBase.Erp;

        /// <summary>
        /// The commerce database the overseas warehouse pages read by default.
        /// </summary>
        public static readonly DataBase DefaultCommerce = DataBase.Default;

        /// <summary>
        /// The overseas warehouse database.
        /// </summary>
        public static readonly DataBase Abroad_DataBase = DataBase.Abroad;

        /// <summary>
        /// The isolation level for transactions callers open on GetConnection.
        /// </summary>
        public static IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.ReadCommitted; }
        }

        /// <summary>
        /// The connection string of the given name in the program's configuration, as written
        /// there (the EF contexts pass their entity connection string names).
        /// </summary>
        public static string GetConnectionString(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No connection string named '" + name + "' is configured.");
            }
            return settings.ConnectionString;
        }

        /// <summary>
        /// An open connection to the database; the caller disposes it.
        /// </summary>
        public static SqlConnection GetConnection(DataBase db)
        {
            SqlConnection connection = new SqlConnection(GetProviderConnectionString(db));
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        /// <summary>
        /// The first result set of the stored procedure.
        /// </summary>
        public static DataTable GetData(DataBase db, string procedureName, params SqlParameter[] parameters)
        {
            return FirstTable(Fill(db, procedureName, CommandType.StoredProcedure, parameters));
        }

        /// <summary>
        /// The first result set of the SQL text.
        /// </summary>
        public static DataTable GetData(string sql, DataBase db, params SqlParameter[] parameters)
        {
            return FirstTable(Fill(db, sql, CommandType.Text, parameters));
        }

        public static DataTable GetData(string sql)
        {
            return GetData(sql, LodaDb);
        }

        /// <summary>
        /// Every result set of the stored procedure, in order.
        /// </summary>
        public static DataSet GetDataSet(DataBase db, string procedureName, params SqlParameter[] parameters)
        {
            return Fill(db, procedureName, CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// Every result set of the SQL text, in order.
        /// </summary>
        public static DataSet GetDataSet(string sql, DataBase db, params SqlParameter[] parameters)
        {
            return Fill(db, sql, CommandType.Text, parameters);
        }

        public static DataSet GetDataSet(string sql)
        {
            return GetDataSet(sql, LodaDb);
        }

        /// <summary>
        /// Every result set of the stored procedure, as a DataSet typed object.
        /// </summary>
        public static object GetDataSource(DataBase db, string procedureName, params SqlParameter[] parameters)
        {
            return Fill(db, procedureName, CommandType.StoredProcedure, parameters);
        }

        /// <summary>
        /// Runs the SQL text; returns the rows affected.
        /// </summary>
        public static int ExecuteNonQuery(string sql, DataBase db, params SqlParameter[] parameters)
        {
            return Execute(db, sql, CommandType.Text, parameters, command => command.ExecuteNonQuery());
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, LodaDb);
        }

        /// <summary>
        /// Runs the SQL text; returns the first column of the first row, or null.
        /// </summary>
        public static object ExecuteScalar(string sql, DataBase db, params SqlParameter[] parameters)
        {
            return Execute(db, sql, CommandType.Text, parameters, command => command.ExecuteScalar());
        }

        public static object ExecuteScalar(string sql, params SqlParameter[] parameters)
        {
            return ExecuteScalar(sql, LodaDb, parameters);
        }

        /// <summary>
        /// Runs the stored procedure; returns the rows affected.
        /// </summary>
        public static int ExecuteNonQueryWithStoreProcedure(string procedureName, DataBase db, params SqlParameter[] parameters)
        {
            return Execute(db, procedureName, CommandType.StoredProcedure, parameters, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// Runs the stored procedure; returns the first column of the first row, or null.
        /// </summary>
        public static object ExecuteScalarWithStoreProcedure(string procedureName, DataBase db, params SqlParameter[] parameters)
        {
            return Execute(db, procedureName, CommandType.StoredProcedure, parameters, command => command.ExecuteScalar());
        }

        public static string GetSequenceNo(string tableName, string columnName)
        {
            return GetSequenceNo<string>(tableName, columnName, LodaDb);
        }

        public static T GetSequenceNo<T>(string tableName, string columnName)
        {
            return GetSequenceNo<T>(tableName, columnName, LodaDb);
        }

        /// <summary>
        /// The next serial number for a table and column (or any key the caller composes), from
        /// the row of dbo.SerialNumberConfigurations with that TableName and ColumnName:
        /// PREFIX + the date in DateTimeFormat + the counter padded with zeros to NumbersLength.
        /// The counter (LastNumber) goes up by one on each call and starts again at 1 when the
        /// date text differs from that of LastGenerated. The row is advanced only if no other
        /// caller advanced it first, so concurrent callers never get the same number.
        /// </summary>
        public static T GetSequenceNo<T>(string tableName, string columnName, DataBase db)
        {
            const string select = "SELECT SequenceId, LastNumber, LastGenerated, DateTimeFormat, PREFIX, NumbersLength FROM dbo.SerialNumberConfigurations WHERE TableName = @TableName AND ColumnName = @ColumnName";
            const string update = "UPDATE dbo.SerialNumberConfigurations SET LastNumber = @LastNumber, LastSerialNumber = @LastSerialNumber, LastGenerated = @LastGenerated WHERE SequenceId = @SequenceId AND LastNumber = @OldLastNumber";

            using (SqlConnection connection = GetConnection(db))
            {
                while (true)
                {
                    int sequenceId;
                    string oldLastNumber, dateTimeFormat, prefix;
                    DateTime lastGenerated;
                    int numbersLength;
                    using (SqlCommand command = new SqlCommand(select, connection))
                    {
                        command.Parameters.AddWithValue("@TableName", tableName);
                        command.Parameters.AddWithValue("@ColumnName", columnName);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (!reader.Read())
                            {
                                throw new InvalidOperationException("No serial number configuration for table '" + tableName + "', column '" + columnName + "' in dbo.SerialNumberConfigurations.");
                            }
                            sequenceId = Convert.ToInt32(reader["SequenceId"]);
                            oldLastNumber = Convert.ToString(reader["LastNumber"]);
                            lastGenerated = Convert.ToDateTime(reader["LastGenerated"]);
                            dateTimeFormat = reader["DateTimeFormat"] as string;
                            prefix = reader["PREFIX"] as string;
                            numbersLength = Convert.ToInt32(reader["NumbersLength"]);
                        }
                    }

                    DateTime now = DateTime.Now;
                    string dateText = string.IsNullOrEmpty(dateTimeFormat) ? string.Empty : now.ToString(dateTimeFormat, CultureInfo.InvariantCulture);
                    string lastDateText = string.IsNullOrEmpty(dateTimeFormat) ? string.Empty : lastGenerated.ToString(dateTimeFormat, CultureInfo.InvariantCulture);
                    long last;
                    long next = (dateText == lastDateText && long.TryParse(oldLastNumber, out last)) ? last + 1 : 1;
                    string serialNumber = (prefix ?? string.Empty) + dateText + next.ToString(CultureInfo.InvariantCulture).PadLeft(numbersLength, '0');

                    using (SqlCommand command = new SqlCommand(update, connection))
                    {
                        command.Parameters.AddWithValue("@LastNumber", next.ToString(CultureInfo.InvariantCulture));
                        command.Parameters.AddWithValue("@LastSerialNumber", serialNumber);
                        command.Parameters.AddWithValue("@LastGenerated", now);
                        command.Parameters.AddWithValue("@SequenceId", sequenceId);
                        command.Parameters.AddWithValue("@OldLastNumber", oldLastNumber);
                        if (command.ExecuteNonQuery() == 1)
                        {
                            return (T)Convert.ChangeType(serialNumber, typeof(T), CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
        }

        private static string GetProviderConnectionString(DataBase db)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[db.ToString()]
                ?? ConfigurationManager.ConnectionStrings[DataBase.Default.ToString()];
            if (settings == null)
            {
                throw new ConfigurationErrorsException("No connection string named '" + db + "' or 'Default' is configured.");
            }
            string connectionString = settings.ConnectionString;
            if (settings.ProviderName == "System.Data.EntityClient"
                || connectionString.TrimStart().StartsWith("metadata=", StringComparison.OrdinalIgnoreCase))
            {
                connectionString = new EntityConnectionStringBuilder(connectionString).ProviderConnectionString;
            }
            return connectionString;
        }

        private static DataSet Fill(DataBase db, string commandText, CommandType commandType, SqlParameter[] parameters)
        {
            DataSet dataSet = new DataSet();
            Execute(db, commandText, commandType, parameters, command =>
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    return adapter.Fill(dataSet);
                }
            });
            return dataSet;
        }

        private static DataTable FirstTable(DataSet dataSet)
        {
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        private static TResult Execute<TResult>(DataBase db, string commandText, CommandType commandType, SqlParameter[] parameters, Func<SqlCommand, TResult> run)
        {
            using (SqlConnection connection = GetConnection(db))
            using (SqlCommand command = new SqlCommand(commandText, connection))
            {
                command.CommandType = commandType;
                if (parameters != null)
                {
                    command.Parameters.AddRange(parameters);
                }
                try
                {
                    return run(command);
                }
                finally
                {
                    // Frees the parameters, so the caller can pass them to another call.
                    command.Parameters.Clear();
                }
            }
        }
    }
}
