/*
 * Reads and writes rows of the dbo.FeeTruck fee table through one DbHelperSQL helper that each DAL
 * instance creates for itself. Create and Update bind every column as a typed SqlParameter. The
 * batch methods build one statement and one parameter array per item, collect them all in a
 * Hashtable and pass the whole set to ExecuteSqlTran in a single call. Delete is a soft delete
 * that only changes DeletionStateCode, so the row stays in the table and each list query decides
 * whether to show it. The list methods insert caller-supplied WHERE and ORDER BY text straight
 * into the SQL, and the paged ones return two result sets: the requested page and a total row
 * count.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Mellatec.Trace.ServerSide;
using Mellatec.Api.Domain;
using Mellatec.Data;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// 数据库访问类：FeeTruck
    /// </summary>
    public class FeeTruckDAL
    {
        /// <summary>
        /// Every query and command in the class goes through this helper, so all of them use the
        /// connection chosen by the key given in the constructor.
        /// </summary>
        private DbHelperSQL sqlHelper;

		public FeeTruckDAL()
		{
            // A new helper bound to the FinanceDb key is built for each DAL instance, and this
            // class never hands it to another instance.
            sqlHelper = new Mellatec.Data.SqlClient.DbHelperSQL("FinanceDb");
		}

        #region AddMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Create(FeeTruck feeTruck)
        {
            // Inserts one row filled from feeTruck. AuditById, AuditByName and AuditOn are not in
            // the column list, so the insert never sets them; only Update and BatchUpdate write
            // those columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into dbo.FeeTruck(");
            strSql.Append("FeeTruckId,CustomerOrderNo,PurchaseOrderNo,PaymentAccount,SettlementAccount,FeeItem,PaymentType,FeeType,GoodsId,GoodsName,Quantity,UnitPrice,Amount,Currency,ExchangeRate,ChargeUnit,FeeStatus,CreateType,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode,OutTradeSN,OutPaySN,PaymentOn,WebsiteId,WarehouseId,SerialNo,CustomerCode,PurchaseByName,PurchaseAccountName,IsMultiPayment,BoxSerialNo,BusinessModelId)");
            strSql.Append(" values (@FeeTruckId,@CustomerOrderNo,@PurchaseOrderNo,@PaymentAccount,@SettlementAccount,@FeeItem,@PaymentType,@FeeType,@GoodsId,@GoodsName,@Quantity,@UnitPrice,@Amount,@Currency,@ExchangeRate,@ChargeUnit,@FeeStatus,@CreateType,@Remark,@CreatedById,@CreatedByName,@CreatedOn,@ModifiedById,@ModifiedByName,@ModifiedOn,@UniqueId,@DeletionStateCode,@OutTradeSN,@OutPaySN,@PaymentOn,@WebsiteId,@WarehouseId,@SerialNo,@CustomerCode,@PurchaseByName,@PurchaseAccountName,@IsMultiPayment,@BoxSerialNo,@BusinessModelId");
            strSql.Append(")");

            // The column list, the values list, this array and the index assignments below must be
            // changed together. The SQL matches parameters by @name, but the values are set by
            // array index, so an entry added in the middle shifts every later assignment onto the
            // wrong parameter.
            SqlParameter[] param = new SqlParameter[] {
                new SqlParameter("@FeeTruckId",SqlDbType.UniqueIdentifier),
                new SqlParameter("@CustomerOrderNo",SqlDbType.VarChar,50),
                new SqlParameter("@PurchaseOrderNo",SqlDbType.VarChar,50),
                new SqlParameter("@PaymentAccount",SqlDbType.UniqueIdentifier),
                new SqlParameter("@SettlementAccount",SqlDbType.UniqueIdentifier),
                new SqlParameter("@FeeItem",SqlDbType.TinyInt),
                new SqlParameter("@PaymentType",SqlDbType.TinyInt),
                new SqlParameter("@FeeType",SqlDbType.TinyInt),
                new SqlParameter("@GoodsId",SqlDbType.BigInt),
                new SqlParameter("@GoodsName",SqlDbType.NVarChar,200),
                new SqlParameter("@Quantity",SqlDbType.Decimal),
                new SqlParameter("@UnitPrice",SqlDbType.Decimal),
                new SqlParameter("@Amount",SqlDbType.Decimal),
                new SqlParameter("@Currency",SqlDbType.VarChar,10),
                new SqlParameter("@ExchangeRate",SqlDbType.Decimal),
                new SqlParameter("@ChargeUnit",SqlDbType.TinyInt),
                new SqlParameter("@FeeStatus",SqlDbType.TinyInt),
                new SqlParameter("@CreateType",SqlDbType.TinyInt),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200),
                new SqlParameter("@CreatedById",SqlDbType.BigInt),
                new SqlParameter("@CreatedByName",SqlDbType.VarChar,50),
                new SqlParameter("@CreatedOn",SqlDbType.DateTime),
                new SqlParameter("@ModifiedById",SqlDbType.BigInt),
                new SqlParameter("@ModifiedByName",SqlDbType.VarChar,50),
                new SqlParameter("@ModifiedOn",SqlDbType.DateTime),
                new SqlParameter("@UniqueId",SqlDbType.UniqueIdentifier),
                new SqlParameter("@DeletionStateCode",SqlDbType.TinyInt),
                new SqlParameter("@OutTradeSN",SqlDbType.VarChar,50),
                new SqlParameter("@OutPaySN",SqlDbType.VarChar,50),
                new SqlParameter("@PaymentOn",SqlDbType.DateTime),
                new SqlParameter("@WebsiteId",SqlDbType.Int,4),
                new SqlParameter("@WarehouseId",SqlDbType.Int,4),
                new SqlParameter("@SerialNo",SqlDbType.VarChar,50),
                new SqlParameter("@CustomerCode",SqlDbType.NVarChar,50),
                new SqlParameter("@PurchaseByName",SqlDbType.NVarChar,50),
                new SqlParameter("@PurchaseAccountName",SqlDbType.NVarChar,50),
                new SqlParameter("@IsMultiPayment",SqlDbType.Bit),
                new SqlParameter("@BoxSerialNo",SqlDbType.VarChar,50),
                new SqlParameter("@BusinessModelId",SqlDbType.TinyInt)};

            // Indexes 0 to 38 follow the array order above; for example, index 12 is @Amount and
            // index 38 is @BusinessModelId.
            param[0].Value = feeTruck.FeeTruckId;
            param[1].Value = feeTruck.CustomerOrderNo;
            param[2].Value = feeTruck.PurchaseOrderNo;
            param[3].Value = feeTruck.PaymentAccount;
            param[4].Value = feeTruck.SettlementAccount;
            param[5].Value = feeTruck.FeeItem;
            param[6].Value = feeTruck.PaymentType;
            param[7].Value = feeTruck.FeeType;
            param[8].Value = feeTruck.GoodsId;
            param[9].Value = feeTruck.GoodsName;
            param[10].Value = feeTruck.Quantity;
            param[11].Value = feeTruck.UnitPrice;
            param[12].Value = feeTruck.Amount;
            param[13].Value = feeTruck.Currency;
            param[14].Value = feeTruck.ExchangeRate;
            param[15].Value = feeTruck.ChargeUnit;
            param[16].Value = feeTruck.FeeStatus;
            param[17].Value = feeTruck.CreateType;
            param[18].Value = feeTruck.Remark;
            param[19].Value = feeTruck.CreatedById;
            param[20].Value = feeTruck.CreatedByName;
            param[21].Value = feeTruck.CreatedOn;
            param[22].Value = feeTruck.ModifiedById;
            param[23].Value = feeTruck.ModifiedByName;
            param[24].Value = feeTruck.ModifiedOn;
            param[25].Value = feeTruck.UniqueId;
            param[26].Value = feeTruck.DeletionStateCode;
            param[27].Value = feeTruck.OutTradeSN;
            param[28].Value = feeTruck.OutPaySN;
            param[29].Value = feeTruck.PaymentOn;
            param[30].Value = feeTruck.WebsiteId;
            param[31].Value = feeTruck.WarehouseId;
            param[32].Value = feeTruck.SerialNo;
            param[33].Value = feeTruck.CustomerCode;
            param[34].Value = feeTruck.PurchaseByName;
            param[35].Value = feeTruck.PurchaseAccountName;
            param[36].Value = feeTruck.IsMultiPayment;
            param[37].Value = feeTruck.BoxSerialNo;
            param[38].Value = feeTruck.BusinessModelId;

            // Returns 1 when the helper reports at least one affected row and 0 otherwise, so
            // callers get a flag rather than a row count or a key. Exceptions from the helper are
            // not caught here.
            if (sqlHelper.ExecuteSql(strSql.ToString(), param)>0 )
            {
                return 1;
            }
             
            return 0;
        }

        /// <summary>
        /// 批量增加数据
        /// </summary>
        public Boolean BatchCreate(List<FeeTruck> list)
        {
            // The keys are StringBuilder instances, which Hashtable compares by reference, so two
            // items that produce the same SQL text still get separate entries. A Hashtable does
            // not keep insertion order, so enumerating it does not give the statements back in
            // list order.
            Hashtable ht = new Hashtable();

            // These hold values for the failure log. Each pass of the loop overwrites them, so
            // after the loop they describe the last item in the list.
            string CustomerOrderNo = string.Empty;
            string PurchaseOrderNo = string.Empty;
            string FeeType = string.Empty;
            string CreatedOn = string.Empty;
            string ModifiedOn = string.Empty;
            string CreatedByName = string.Empty;
            string ModifiedByName = string.Empty;

            foreach (var feeTruck in list)
            {
                // Uses the same statement and parameter layout as Create, rebuilt for each item so
                // that every Hashtable entry has its own parameter array and no SqlParameter
                // object appears in two entries.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into dbo.FeeTruck(");
                strSql.Append("FeeTruckId,CustomerOrderNo,PurchaseOrderNo,PaymentAccount,SettlementAccount,FeeItem,PaymentType,FeeType,GoodsId,GoodsName,Quantity,UnitPrice,Amount,Currency,ExchangeRate,ChargeUnit,FeeStatus,CreateType,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode,OutTradeSN,OutPaySN,PaymentOn,WebsiteId,WarehouseId,SerialNo,CustomerCode,PurchaseByName,PurchaseAccountName,IsMultiPayment,BoxSerialNo,BusinessModelId)");
                strSql.Append(" values (@FeeTruckId,@CustomerOrderNo,@PurchaseOrderNo,@PaymentAccount,@SettlementAccount,@FeeItem,@PaymentType,@FeeType,@GoodsId,@GoodsName,@Quantity,@UnitPrice,@Amount,@Currency,@ExchangeRate,@ChargeUnit,@FeeStatus,@CreateType,@Remark,@CreatedById,@CreatedByName,@CreatedOn,@ModifiedById,@ModifiedByName,@ModifiedOn,@UniqueId,@DeletionStateCode,@OutTradeSN,@OutPaySN,@PaymentOn,@WebsiteId,@WarehouseId,@SerialNo,@CustomerCode,@PurchaseByName,@PurchaseAccountName,@IsMultiPayment,@BoxSerialNo,@BusinessModelId");
                strSql.Append(")");

                SqlParameter[] param = new SqlParameter[] {
                    new SqlParameter("@FeeTruckId",SqlDbType.UniqueIdentifier),
                    new SqlParameter("@CustomerOrderNo",SqlDbType.VarChar,50),
                    new SqlParameter("@PurchaseOrderNo",SqlDbType.VarChar,50),
                    new SqlParameter("@PaymentAccount",SqlDbType.UniqueIdentifier),
                    new SqlParameter("@SettlementAccount",SqlDbType.UniqueIdentifier),
                    new SqlParameter("@FeeItem",SqlDbType.TinyInt),
                    new SqlParameter("@PaymentType",SqlDbType.TinyInt),
                    new SqlParameter("@FeeType",SqlDbType.TinyInt),
                    new SqlParameter("@GoodsId",SqlDbType.BigInt),
                    new SqlParameter("@GoodsName",SqlDbType.NVarChar,200),
                    new SqlParameter("@Quantity",SqlDbType.Decimal),
                    new SqlParameter("@UnitPrice",SqlDbType.Decimal),
                    new SqlParameter("@Amount",SqlDbType.Decimal),
                    new SqlParameter("@Currency",SqlDbType.VarChar,10),
                    new SqlParameter("@ExchangeRate",SqlDbType.Decimal),
                    new SqlParameter("@ChargeUnit",SqlDbType.TinyInt),
                    new SqlParameter("@FeeStatus",SqlDbType.TinyInt),
                    new SqlParameter("@CreateType",SqlDbType.TinyInt),
                    new SqlParameter("@Remark",SqlDbType.NVarChar,200),
                    new SqlParameter("@CreatedById",SqlDbType.BigInt),
                    new SqlParameter("@CreatedByName",SqlDbType.VarChar,50),
                    new SqlParameter("@CreatedOn",SqlDbType.DateTime),
                    new SqlParameter("@ModifiedById",SqlDbType.BigInt),
                    new SqlParameter("@ModifiedByName",SqlDbType.VarChar,50),
                    new SqlParameter("@ModifiedOn",SqlDbType.DateTime),
                    new SqlParameter("@UniqueId",SqlDbType.UniqueIdentifier),
                    new SqlParameter("@DeletionStateCode",SqlDbType.TinyInt),
                    new SqlParameter("@OutTradeSN",SqlDbType.VarChar,50),
                    new SqlParameter("@OutPaySN",SqlDbType.VarChar,50),
                    new SqlParameter("@PaymentOn",SqlDbType.DateTime),
                    new SqlParameter("@WebsiteId",SqlDbType.Int,4),
                    new SqlParameter("@WarehouseId",SqlDbType.Int,4),
                    new SqlParameter("@SerialNo",SqlDbType.VarChar,50),
                    new SqlParameter("@CustomerCode",SqlDbType.NVarChar,50),
                    new SqlParameter("@PurchaseByName",SqlDbType.NVarChar,50),
                    new SqlParameter("@PurchaseAccountName",SqlDbType.NVarChar,50),
                    new SqlParameter("@IsMultiPayment",SqlDbType.Bit),
                    new SqlParameter("@BoxSerialNo",SqlDbType.VarChar,50),
                    new SqlParameter("@BusinessModelId",SqlDbType.TinyInt)};

                // Uses the same index-to-property mapping as the assignments in Create.
                param[0].Value = feeTruck.FeeTruckId;
                param[1].Value = feeTruck.CustomerOrderNo;
                param[2].Value = feeTruck.PurchaseOrderNo;
                param[3].Value = feeTruck.PaymentAccount;
                param[4].Value = feeTruck.SettlementAccount;
                param[5].Value = feeTruck.FeeItem;
                param[6].Value = feeTruck.PaymentType;
                param[7].Value = feeTruck.FeeType;
                param[8].Value = feeTruck.GoodsId;
                param[9].Value = feeTruck.GoodsName;
                param[10].Value = feeTruck.Quantity;
                param[11].Value = feeTruck.UnitPrice;
                param[12].Value = feeTruck.Amount;
                param[13].Value = feeTruck.Currency;
                param[14].Value = feeTruck.ExchangeRate;
                param[15].Value = feeTruck.ChargeUnit;
                param[16].Value = feeTruck.FeeStatus;
                param[17].Value = feeTruck.CreateType;
                param[18].Value = feeTruck.Remark;
                param[19].Value = feeTruck.CreatedById;
                param[20].Value = feeTruck.CreatedByName;
                param[21].Value = feeTruck.CreatedOn;
                param[22].Value = feeTruck.ModifiedById;
                param[23].Value = feeTruck.ModifiedByName;
                param[24].Value = feeTruck.ModifiedOn;
                param[25].Value = feeTruck.UniqueId;
                param[26].Value = feeTruck.DeletionStateCode;
                param[27].Value = feeTruck.OutTradeSN;
                param[28].Value = feeTruck.OutPaySN;
                param[29].Value = feeTruck.PaymentOn;
                param[30].Value = feeTruck.WebsiteId;
                param[31].Value = feeTruck.WarehouseId;
                param[32].Value = feeTruck.SerialNo;
                param[33].Value = feeTruck.CustomerCode;
                param[34].Value = feeTruck.PurchaseByName;
                param[35].Value = feeTruck.PurchaseAccountName;
                param[36].Value = feeTruck.IsMultiPayment;
                param[37].Value = feeTruck.BoxSerialNo;
                param[38].Value = feeTruck.BusinessModelId;
              
                // Hashtable.Add throws on a duplicate key, but each key here is a fresh
                // StringBuilder, so this call never collides.
                ht.Add(strSql, param);
                //便于错误时候查看信息
                CustomerOrderNo = feeTruck.CustomerOrderNo;
                PurchaseOrderNo = feeTruck.PurchaseOrderNo;
                FeeType = feeTruck.FeeType.ToString();

                CreatedByName = feeTruck.CreatedByName;
                ModifiedByName = feeTruck.ModifiedByName;

                // CreatedOn is turned into text with the current culture's default DateTime
                // format. ModifiedOn is copied only when it is not null; otherwise it keeps the
                // previous item's text or the empty string.
                CreatedOn = feeTruck.CreatedOn.ToString();
                if (feeTruck.ModifiedOn != null)
                {
                    ModifiedOn = feeTruck.ModifiedOn.ToString();
                }
            }

            // With an empty list nothing is built, and the empty Hashtable is still passed to
            // ExecuteSqlTran.
            try
            {
                sqlHelper.ExecuteSqlTran(ht);
            }
            catch (Exception e)
            {
                // A failure is written through Instance.Info with the exception message, the stack
                // trace, the order numbers, fee type, times and user names captured above. The
                // exception is not rethrown.
                Instance.Info(e.Message + e.StackTrace + string.Format("客户订单号:{0},采购单号:{1},费用来源:{2},创建时间:{3},修改时间:{4},创建人:{5},修改人:{6}", CustomerOrderNo, PurchaseOrderNo, FeeType, CreatedOn, ModifiedOn, CreatedByName, ModifiedByName));
            }
            // Execution reaches this line both after success and after a logged failure, so the
            // method returns true in both cases.
            return true;

        }

        #endregion  AddMethod

        #region UpdateMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string UniqueId)
        {
             // A null or empty id returns false before any SQL runs. Any other string goes to the
             // Guid constructor, which throws FormatException when the string is not a GUID.
             if(string.IsNullOrEmpty(UniqueId))
             {
                 return false;
             }
            StringBuilder strSql = new StringBuilder();
            // Soft delete: the row stays and only DeletionStateCode becomes 2. GetFeeIncomePayList
            // keeps only code 0, so these rows drop out of it, but the GetList overloads still
            // return them unless strWhere filters them out.
            strSql.Append("Update dbo.FeeTruck set DeletionStateCode=2 where UniqueId=@UniqueId");
            SqlParameter[] parameters = {
					new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)			};
            parameters[0].Value = new Guid(UniqueId);

            // Returns false when no row has this UniqueId. A row that was already soft-deleted
            // still matches, so deleting it again returns true.
            if (sqlHelper.ExecuteSql(strSql.ToString(), parameters) <= 0)
            {
                return false;
            }
              return true;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(FeeTruck feeTruck)
        {
            // Rewrites every editable column of the row found by UniqueId. FeeTruckId, CreateType,
            // the Created* columns, DeletionStateCode and UniqueId are left untouched, so this
            // method cannot undo a soft delete or change the creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update dbo.FeeTruck Set ");
            strSql.Append("CustomerOrderNo=@CustomerOrderNo,");
            strSql.Append("PurchaseOrderNo=@PurchaseOrderNo,");
            strSql.Append("PaymentAccount=@PaymentAccount,");
            strSql.Append("SettlementAccount=@SettlementAccount,");
            strSql.Append("FeeItem=@FeeItem,");
            strSql.Append("PaymentType=@PaymentType,");
            strSql.Append("FeeType=@FeeType,");
            strSql.Append("GoodsId=@GoodsId,");
            strSql.Append("GoodsName=@GoodsName,");
            strSql.Append("Quantity=@Quantity,");
            strSql.Append("UnitPrice=@UnitPrice,");
            strSql.Append("Amount=@Amount,");
            strSql.Append("Currency=@Currency,");
            strSql.Append("ExchangeRate=@ExchangeRate,");
            strSql.Append("ChargeUnit=@ChargeUnit,");
            strSql.Append("FeeStatus=@FeeStatus,");
            strSql.Append("Remark=@Remark,");
            strSql.Append("ModifiedById=@ModifiedById,");
            strSql.Append("ModifiedByName=@ModifiedByName,");
            strSql.Append("ModifiedOn=@ModifiedOn,");
            // Unlike Create, Update writes the three audit columns, so the AuditById, AuditByName
            // and AuditOn values in feeTruck replace whatever is stored.
            strSql.Append("AuditById=@AuditById,");
            strSql.Append("AuditByName=@AuditByName,");
            strSql.Append("AuditOn=@AuditOn,");
            strSql.Append("OutTradeSN=@OutTradeSN,");
            strSql.Append("OutPaySN=@OutPaySN,");
            strSql.Append("PaymentOn=@PaymentOn,");
            strSql.Append("WebsiteId=@WebsiteId,");
            strSql.Append("WarehouseId=@WarehouseId,");
            strSql.Append("SerialNo=@SerialNo,");
            strSql.Append("CustomerCode=@CustomerCode,");
            strSql.Append("PurchaseByName=@PurchaseByName,");
            strSql.Append("PurchaseAccountName=@PurchaseAccountName,");
            strSql.Append("IsMultiPayment=@IsMultiPayment,");
            strSql.Append("BoxSerialNo=@BoxSerialNo,");
            strSql.Append("BusinessModelId=@BusinessModelId");
            strSql.Append(" Where UniqueId=@UniqueId");
            // This array is ordered differently from Create's. It starts at @CustomerOrderNo, puts
            // the three audit parameters after @ModifiedOn and ends with @UniqueId, so its indexes
            // do not match Create's.
            SqlParameter[] parameters = {
                new SqlParameter("@CustomerOrderNo",SqlDbType.VarChar,50),
                new SqlParameter("@PurchaseOrderNo",SqlDbType.VarChar,50),
                new SqlParameter("@PaymentAccount",SqlDbType.UniqueIdentifier),
                new SqlParameter("@SettlementAccount",SqlDbType.UniqueIdentifier),
                new SqlParameter("@FeeItem",SqlDbType.TinyInt),
                new SqlParameter("@PaymentType",SqlDbType.TinyInt),
                new SqlParameter("@FeeType",SqlDbType.TinyInt),
                new SqlParameter("@GoodsId",SqlDbType.BigInt),
                new SqlParameter("@GoodsName",SqlDbType.NVarChar,200),
                new SqlParameter("@Quantity",SqlDbType.Decimal),
                new SqlParameter("@UnitPrice",SqlDbType.Decimal),
                new SqlParameter("@Amount",SqlDbType.Decimal),
                new SqlParameter("@Currency",SqlDbType.VarChar,10),
                new SqlParameter("@ExchangeRate",SqlDbType.Decimal),
                new SqlParameter("@ChargeUnit",SqlDbType.TinyInt),
                new SqlParameter("@FeeStatus",SqlDbType.TinyInt),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200),
                new SqlParameter("@ModifiedById",SqlDbType.BigInt),
                new SqlParameter("@ModifiedByName",SqlDbType.VarChar,50),
                new SqlParameter("@ModifiedOn",SqlDbType.DateTime),
                new SqlParameter("@AuditById",SqlDbType.BigInt),
                new SqlParameter("@AuditByName",SqlDbType.VarChar,50),
                new SqlParameter("@AuditOn",SqlDbType.DateTime),
                new SqlParameter("@OutTradeSN",SqlDbType.VarChar,50),
                new SqlParameter("@OutPaySN",SqlDbType.VarChar,50),
                new SqlParameter("@PaymentOn",SqlDbType.DateTime),
                new SqlParameter("@WebsiteId",SqlDbType.Int,4),
                 new SqlParameter("@WarehouseId",SqlDbType.Int,4),
                new SqlParameter("@SerialNo",SqlDbType.VarChar,50),
                new SqlParameter("@CustomerCode",SqlDbType.NVarChar,50),
                new SqlParameter("@PurchaseByName",SqlDbType.NVarChar,50),
                new SqlParameter("@PurchaseAccountName",SqlDbType.NVarChar,50),
                new SqlParameter("@IsMultiPayment",SqlDbType.Bit),
                new SqlParameter("@BoxSerialNo",SqlDbType.VarChar,50),
                new SqlParameter("@BusinessModelId",SqlDbType.TinyInt),
                new SqlParameter("@UniqueId",SqlDbType.UniqueIdentifier)};
            parameters[0].Value = feeTruck.CustomerOrderNo;
            parameters[1].Value = feeTruck.PurchaseOrderNo;
            parameters[2].Value = feeTruck.PaymentAccount;
            parameters[3].Value = feeTruck.SettlementAccount;
            parameters[4].Value = feeTruck.FeeItem;
            parameters[5].Value = feeTruck.PaymentType;
            parameters[6].Value = feeTruck.FeeType;
            parameters[7].Value = feeTruck.GoodsId;
            parameters[8].Value = feeTruck.GoodsName;
            parameters[9].Value = feeTruck.Quantity;
            parameters[10].Value = feeTruck.UnitPrice;
            parameters[11].Value = feeTruck.Amount;
            parameters[12].Value = feeTruck.Currency;
            parameters[13].Value = feeTruck.ExchangeRate;
            parameters[14].Value = feeTruck.ChargeUnit;
            parameters[15].Value = feeTruck.FeeStatus;
            parameters[16].Value = feeTruck.Remark;
            parameters[17].Value = feeTruck.ModifiedById;
            parameters[18].Value = feeTruck.ModifiedByName;
            parameters[19].Value = feeTruck.ModifiedOn;
            parameters[20].Value = feeTruck.AuditById;
            parameters[21].Value = feeTruck.AuditByName;
            parameters[22].Value = feeTruck.AuditOn;
            parameters[23].Value = feeTruck.OutTradeSN;
            parameters[24].Value = feeTruck.OutPaySN;
            parameters[25].Value = feeTruck.PaymentOn;
            parameters[26].Value = feeTruck.WebsiteId;
            parameters[27].Value = feeTruck.WarehouseId;
            parameters[28].Value = feeTruck.SerialNo;
            parameters[29].Value = feeTruck.CustomerCode;
            parameters[30].Value = feeTruck.PurchaseByName;
            parameters[31].Value = feeTruck.PurchaseAccountName;
            parameters[32].Value = feeTruck.IsMultiPayment;
            parameters[33].Value = feeTruck.BoxSerialNo;
            parameters[34].Value = feeTruck.BusinessModelId;
            // Index 35 is the WHERE key. A UniqueId that matches no row makes the statement affect
            // nothing, and the method then returns false.
            parameters[35].Value = feeTruck.UniqueId;
            if (sqlHelper.ExecuteSql(strSql.ToString(), parameters) <= 0)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Applies status and audit changes to many rows in one ExecuteSqlTran call. Only
        /// FeeStatus, the Modified* and Audit* columns and SerialNo are written; every other column
        /// keeps its stored value.
        /// </summary>
        public bool BatchUpdate(IList<FeeTruck> list)
        {
            // Keyed the same way as in BatchCreate, with a fresh StringBuilder per item, so
            // duplicate items in the list become separate statements rather than a key clash.
            Hashtable ht = new Hashtable();

            foreach (FeeTruck feeTruck in list)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("Update dbo.FeeTruck Set ");

                strSql.Append("FeeStatus=@FeeStatus,");
                strSql.Append("ModifiedById=@ModifiedById,");
                strSql.Append("ModifiedByName=@ModifiedByName,");
                strSql.Append("ModifiedOn=@ModifiedOn,");
                strSql.Append("AuditById=@AuditById,");
                strSql.Append("AuditByName=@AuditByName,");
                strSql.Append("AuditOn=@AuditOn,");
                strSql.Append("SerialNo=@SerialNo");
                // Rows are matched by UniqueId, not FeeTruckId, just as in Update and Delete.
                strSql.Append(" Where UniqueId=@UniqueId");

                SqlParameter[] parameters = {
                new SqlParameter("@FeeStatus",SqlDbType.TinyInt),
                new SqlParameter("@ModifiedById",SqlDbType.BigInt),
                new SqlParameter("@ModifiedByName",SqlDbType.VarChar,50),
                new SqlParameter("@ModifiedOn",SqlDbType.DateTime),
                new SqlParameter("@AuditById",SqlDbType.BigInt),
                new SqlParameter("@AuditByName",SqlDbType.VarChar,50),
                new SqlParameter("@AuditOn",SqlDbType.DateTime),
                new SqlParameter("@SerialNo",SqlDbType.VarChar,50),
                new SqlParameter("@UniqueId",SqlDbType.UniqueIdentifier)};

                parameters[0].Value = feeTruck.FeeStatus;
                parameters[1].Value = feeTruck.ModifiedById;
                parameters[2].Value = feeTruck.ModifiedByName;
                parameters[3].Value = feeTruck.ModifiedOn;
                parameters[4].Value = feeTruck.AuditById;
                parameters[5].Value = feeTruck.AuditByName;
                parameters[6].Value = feeTruck.AuditOn;
                parameters[7].Value = feeTruck.SerialNo;
                parameters[8].Value = feeTruck.UniqueId;

                ht.Add(strSql, parameters);
            }
            try
            {
                // The whole Hashtable is passed at once. With an empty list, an empty Hashtable is
                // passed.
                sqlHelper.ExecuteSqlTran(ht);
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception carrying only the original
                // message. BatchCreate, by contrast, logs its failure and returns true.
                throw new Exception(ex.Message);
            }
            return true;
        }
        #endregion  UpdateMethod

        #region  ExtensionMethod

        public DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less leaves out TOP and returns every matching row. For example, Top =
            // 50 yields "select  top 50 FeeTruckId,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" FeeTruckId,CustomerOrderNo,PurchaseOrderNo,PaymentAccount,SettlementAccount,FeeItem,PaymentType,FeeType,GoodsId,GoodsName,Quantity,UnitPrice,Amount,Currency,ExchangeRate,ChargeUnit,FeeStatus,CreateType,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode,OutTradeSN,OutPaySN,PaymentOn,AuditById,AuditByName,AuditOn,WebsiteId,WarehouseId,SerialNo,CustomerCode,PurchaseByName,PurchaseAccountName,IsMultiPayment,BoxSerialNo,BusinessModelId ");
            strSql.Append(" FROM dbo.FeeTruck ");
            // Blank or whitespace-only text adds no clause. Non-blank text goes in as written
            // after " where " (or " order by "), so it must not carry that keyword itself.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Paged query that joins lookup tables for display names and returns two result sets:
        /// table 0 holds the page, and table 1 holds a single RowCount for all rows matching
        /// strWhere.
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Row numbers start at 1. PageSize 20 with PageIndex 3 gives minRow (3-1)*20+1 = 41
            // and maxRow 60. PageIndex 1 gives rows 1 to 20, and PageIndex 0 gives -19 to 0, which
            // selects nothing.
            int minRow = (PageIndex - 1) * PageSize + 1;

            int maxRow = PageIndex * PageSize;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // filedOrder goes straight into OVER(ORDER BY ...), which needs an ordering, so an
            // empty value produces invalid SQL; it is not checked the way strWhere is. Column
            // names in it must be unambiguous across the joined tables, for example a.CreatedOn.
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            // Coded columns are renamed so both forms come back. FeeItem holds the fee name from
            // FeeItems while FeeItemId holds the code, and the same applies to
            // ChargeUnit/intChargeUnit and FeeStatus/intFeeStatus. The two account ids get
            // AccountName columns from BalanceAccounts, aliased e and f.
            strSql.Append(" a.FeeTruckId,a.CustomerOrderNo,a.PurchaseOrderNo,a.PaymentAccount,e.AccountName as PaymentAccountName,a.SettlementAccount,f.AccountName as SettlementAccountName,a.FeeItem as FeeItemId,c.FeeCnName as FeeItem,a.PaymentType,a.FeeType,a.GoodsId,a.GoodsName,a.Quantity,a.UnitPrice,a.Amount,a.Currency,a.ExchangeRate,a.ChargeUnit as intChargeUnit,b.CnName as ChargeUnit,d.CnName as FeeStatus,a.FeeStatus as intFeeStatus,a.CreateType,a.Remark,a.CreatedById,a.CreatedByName,a.CreatedOn,a.ModifiedById,a.ModifiedByName,a.ModifiedOn,a.UniqueId,a.DeletionStateCode,a.OutTradeSN,a.OutPaySN,a.PaymentOn,a.AuditById,a.AuditByName,a.AuditOn,a.WebsiteId,a.WarehouseId,a.SerialNo,a.CustomerCode,a.PurchaseByName,a.PurchaseAccountName,a.IsMultiPayment,a.BoxSerialNo,a.BusinessModelId,g.CnName as BusinessModelName ");
            // All joins are LEFT joins, so a fee row whose code has no lookup match is still
            // returned, with a null name. Here the fee table has a three-part name, while the
            // count query below uses dbo.FeeTruck.
            strSql.Append(" FROM [Finance].[dbo].[FeeTruck] as a LEFT JOIN [DIC].[FinanceChargeUnits] as b ON a.ChargeUnit=b.ID LEFT JOIN [dbo].[FeeItems] as c ON a.FeeItem=c.FeeId LEFT JOIN [DIC].[FinanceFeeStatus] as d ON a.FeeStatus=d.ID  LEFT OUTER JOIN [dbo].[BalanceAccounts] e ON a.PaymentAccount=e.AccountId LEFT OUTER JOIN  [dbo].[BalanceAccounts] f ON a.SettlementAccount=f.AccountId LEFT JOIN [DIC].[BusinessModels] g ON a.BusinessModelId=g.ID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This keeps only the page window computed above. There is no DeletionStateCode
            // filter, so soft-deleted rows appear unless strWhere excludes them.
            strSql.Append(")a  Where rownum between " + minRow.ToString() + " and " + maxRow.ToString());

            // The count query has no joins and only the alias a. A strWhere that refers to b, c,
            // d, e, f or g works in the page query but fails here, so conditions must use only
            // columns of a.
            strSql.Append(";Select Count(1) as [RowCount] From dbo.FeeTruck as a");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return sqlHelper.Query(strSql.ToString(), parameters);
        }

        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int minRow = (PageIndex - 1) * PageSize + 1;

            int maxRow = PageIndex * PageSize;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");

            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            strSql.Append(" a.FeeTruckId,a.CustomerOrderNo,a.PurchaseOrderNo,a.PaymentAccount,e.AccountName as PaymentAccountName,a.SettlementAccount,f.AccountName as SettlementAccountName,a.FeeItem as FeeItemId,c.FeeCnName as FeeItem,a.PaymentType,a.FeeType,a.GoodsId,a.GoodsName,a.Quantity,a.UnitPrice,a.Amount,a.Currency,a.ExchangeRate,a.ChargeUnit as intChargeUnit,b.CnName as ChargeUnit,d.CnName as FeeStatus,a.FeeStatus as intFeeStatus,a.CreateType,a.Remark,a.CreatedById,a.CreatedByName,a.CreatedOn,a.ModifiedById,a.ModifiedByName,a.ModifiedOn,a.UniqueId,a.DeletionStateCode,a.OutTradeSN,a.OutPaySN,a.PaymentOn,a.AuditById,a.AuditByName,a.AuditOn,a.WebsiteId,a.WarehouseId,a.SerialNo,a.CustomerCode,a.PurchaseByName,a.PurchaseAccountName,a.IsMultiPayment,a.BoxSerialNo,a.BusinessModelId,g.CnName as BusinessModelName ");
            strSql.Append(" FROM [Finance].[dbo].[FeeTruck] as a LEFT JOIN [DIC].[FinanceChargeUnits] as b ON a.ChargeUnit=b.ID LEFT JOIN [dbo].[FeeItems] as c ON a.FeeItem=c.FeeId LEFT JOIN [DIC].[FinanceFeeStatus] as d ON a.FeeStatus=d.ID  LEFT OUTER JOIN [dbo].[BalanceAccounts] e ON a.PaymentAccount=e.AccountId LEFT OUTER JOIN  [dbo].[BalanceAccounts] f ON a.SettlementAccount=f.AccountId LEFT JOIN [DIC].[BusinessModels] g ON a.BusinessModelId=g.ID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + minRow.ToString() + " and " + maxRow.ToString());
            strSql.Append(";Select Count(1) as [RowCount] From dbo.FeeTruck as a");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // Calls the parameterless Query, so an @name left in strWhere or filedOrder has no
            // value to bind.
            return sqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Paged listing of rows that are not soft-deleted. Like GetList it returns two result
        /// sets: the page, then the RowCount of matching live rows.
        /// </summary>
        public DataSet GetFeeIncomePayList(int PageSize, int PageIndex, string strWhere)
        {
            int minRow = (PageIndex - 1) * PageSize + 1;

            int maxRow = PageIndex * PageSize;

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // The order is fixed to a.AuditOn descending and callers cannot change it. Page bounds
            // work as in GetList: PageSize 10 with PageIndex 2 gives rows 11 to 20.
            strSql.Append("select ROW_NUMBER() Over(Order by a.AuditOn desc) as rownum,");
            // IsMultiPayment comes back as a Chinese yes/no text label instead of the bit, so
            // consumers get a string column. Only one account name is joined, the one for
            // PaymentAccount.
            strSql.Append(" a.PaymentOn,a.PurchaseAccountName,b.AccountName as PayAccountName,a.CustomerCode,a.CustomerOrderNo,a.OutTradeSN,a.OutPaySN,a.Amount,(Case when a.IsMultiPayment=1 then '是' else '否' end) as IsMultiPayment,a.PurchaseByName");
            // DeletionStateCode=0 is always applied, so soft-deleted rows (code 2) never appear.
            // strWhere is appended after " and ", so it must be a bare condition without its own
            // WHERE keyword.
            strSql.Append(" FROM [dbo].[FeeTruck] as a LEFT OUTER JOIN [dbo].[BalanceAccounts] b ON a.PaymentAccount=b.AccountId where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + minRow.ToString() + " and " + maxRow.ToString());

            // The count repeats the same live-row filter and strWhere, so RowCount matches the
            // rows the paging runs over. This query has no join to BalanceAccounts, so strWhere
            // must use only alias a here as well.
            strSql.Append(";Select Count(1) as [RowCount] from [dbo].[FeeTruck] as a where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }

            return sqlHelper.Query(strSql.ToString());
        }

        #endregion  ExtensionMethod
    }
}
