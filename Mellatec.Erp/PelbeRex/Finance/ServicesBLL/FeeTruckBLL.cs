/*
 * Business logic for fee records (FeeTruck). Every static method goes through one shared
 * FeeTruckDAL to create, update, delete and query rows. Query results come back as DataTables,
 * which are turned into FeeTruck or FeeTruckInfo lists by copying each non-empty column into the
 * matching property. The fee-sheet methods run a status workflow. FeeSubmit moves fees from 新项 or
 * 已退回 to 财务审核. FeeAudit moves 财务审核 to 审核通过 and stamps the audit fields. FeeUnAudit moves 审核通过 back
 * to 财务审核 and clears those fields. These three load and check every selected fee before writing
 * the changed fees in one BatchUpdate call, so a single fee in the wrong status throws and nothing
 * is saved. Single-row Create and Update catch DAL exceptions, log them and return false, while
 * BatchUpdate lets them propagate.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Utilities.Helpers;
using System.Linq;
using PelbeRex.Finance.Data;
using PelbeRex.Finance.Core;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// Func: 付款申请-费用表 逻辑业务
    /// </summary>
    public class FeeTruckBLL
    {
        #region 静态字段
        /// <summary>
        /// One DAL instance, created when the type is first initialised and shared by every static
        /// method in the class. All reads and writes below go through it.
        /// </summary>
        private static readonly FeeTruckDAL dal = new FeeTruckDAL();
        //卖家银行账户ID
        public static Guid SellerAccount { get { return Guid.Parse("D135F1D3-AC11-49AB-9F34-10E4893A649D"); } }
        /// <summary>
        /// 平安银行项目专用美元账户唯一标识
        /// </summary>
        public static Guid VCBRMBAccount { get { return Guid.Parse("5D2C382E-4F40-41CA-8CA4-C715065FEE20"); } }
        /// <summary>
        /// 宁夏银行WebsiteId=2 泰铢账号专用账户
        /// </summary>
        public static Guid VCBTHBAccount { get { return Guid.Parse("689619DC-D2EB-488B-8CC4-7B3117900444"); } }
        /// <summary>
        /// 玖富支付内部账户
        /// </summary>
        public static Guid VCBCEM_11 { get { return Guid.Parse("3936E2E4-C567-4AF5-AE47-DFBCD7C51016"); } }
        /// <summary>
        /// 仓库默认账户ID
        /// </summary>
        public static Guid WarehousAccount { get { return Guid.Parse("227AB89C-EAAA-494C-B5D6-424930B80B07"); } }

        /// <summary>
        /// 昆明传化人民币账户
        /// </summary>
        public static Guid CTWRMBAccount { get { return Guid.Parse("F944E60B-72D4-4EC5-8CC9-C5314EBA382D"); } }
        #endregion

        #region 新增
        /// <summary>
        ///  增加一条数据
        /// </summary>
        /// <param name="feeTruck">费用模型</param>
        /// <returns>是否增加成功</returns>
        public static bool Create(FeeTruck feeTruck)
        {
            // A null fee is rejected before the DAL is touched, so callers get false rather than
            // an exception.
            if (feeTruck == null)
            {
                return false;
            }
            try
            {
                // Any DAL result of zero or below is reported as a failed insert.
                if (dal.Create(feeTruck) <= 0)
                {
                    return false;
                }
            }
            catch (Exception ee)
            {
                // The exception is not rethrown. It is logged at Info level with the fee's type,
                // unit price, quantity and item, plus a direction label: any PaymentType other
                // than 应收 is labelled 应付. The caller only sees false.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("新增类型为:{0},单价:{1},数量:{2},费用项目为:{3}的{4}费用失败!具体异常:{5}",
                    feeTruck.FeeType, feeTruck.UnitPrice, feeTruck.Quantity, feeTruck.FeeItem, (feeTruck.PaymentType == (int)FinancePaymentTypes.应收) ? "应收" : "应付", ee.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 批量添加费用
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool BatchCreate(List<FeeTruck> list)
        {
            // An empty list returns false without calling the DAL. A null list throws
            // NullReferenceException here, because Count is read before any other check.
            if (list.Count == 0)
            {
                return false;
            }
            bool result = false;
            try
            {
                // The DAL decides how the batch is written; this method only relays its boolean.
                result = dal.BatchCreate(list);
            }
            catch (Exception eX)
            {
                // Message and stack trace are logged, and the method returns the initial false.
                // Callers therefore cannot tell an exception apart from a DAL-reported failure.
                Mellatec.Trace.ServerSide.Instance.Info("批量生成费用:" + eX.Message + eX.StackTrace);
            }
            return result;
        }

        /// <summary>
        /// 根据订单信息生成费用
        /// </summary>
        /// <param name="customerOrder"></param>
        /// <param name="UserId"></param>
        /// <param name="NativeName"></param>
        /// <returns></returns>
        public static bool CreateFeeByCustomerOrder(Mellatec.Data.SqlClient.CustomerOrder customerOrder, int UserId, string NativeName)
        {
            using (ErpEntities ctx = new ErpEntities())
            {
            }
            return true;
        }

        #endregion
        #region 删除
        /// <summary>
        /// 从数据库中删除 出库单-费用明细
        /// </summary>
        public static bool Delete(string UniqueId)
        {
            // Null or empty ids return false without a DAL call or a log entry.
            if (string.IsNullOrEmpty(UniqueId))
            {
                return false;
            }
            bool flag = dal.Delete(UniqueId);
            // The log entry is written after the DAL call whatever its result, with the current
            // local time passed as a second argument.
            Mellatec.Trace.ServerSide.Instance.Info(string.Format("删除费用数据,UniqueID:{0}", UniqueId), DateTime.Now.ToString());
            return flag;
        }
        /// <summary>
        /// 删除一组数据
        /// </summary>
        public static bool DeleteByIds(object[] ids)
        {
            // Starts as true, so an empty array, or one holding only ids whose text is empty,
            // returns true.
            bool flag = true;
            foreach (var id in ids)
            {
                // A null element throws NullReferenceException at ToString before the empty check
                // is reached.
                if (!string.IsNullOrEmpty(id.ToString()))
                {
                    // Each call overwrites flag, so the returned value reflects only the last id
                    // attempted. A failure on an earlier id is not carried forward to the result.
                    flag = Delete(id.ToString());
                }
            }
            return flag;
        }

        #endregion

        #region 修改
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="feeTruck">往来费用实体对象</param>
        /// <returns></returns>
        public static bool Update(FeeTruck feeTruck)
        {


            // A null fee returns false before any DAL work or logging.
            if (feeTruck == null)
            {
                return false;
            }
            bool result = false;
            try
            {
                // If the DAL throws, the catch below logs it and result keeps its initial false.
                result = dal.Update(feeTruck);
            }
            catch (Exception eX)
            {
                // Same log format as Create: type, unit price, quantity, item and the 应收/应付 label,
                // followed by the exception message. Nothing is rethrown.
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("编辑类型为:{0},单价:{1},数量:{2},费用项目为:{3}的{4}费用失败!具体异常{5}", feeTruck.FeeType, feeTruck.UnitPrice, feeTruck.Quantity, feeTruck.FeeItem, (feeTruck.PaymentType == (int)FinancePaymentTypes.应收) ? "应收" : "应付", eX.Message));
            }
            return result;
        }

        /// <summary>
        /// 批量更新 往来账
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool BatchUpdate(IList<FeeTruck> list)
        {
            // Unlike Update, there is no null check or try/catch. Any DAL exception propagates to
            // callers such as FeeSubmit, FeeAudit, FeeUnAudit and FeeAddAndAudit's update path.
            return dal.BatchUpdate(list);
        }
        #endregion

        #region 查询
        /// <summary>
        ///  根据主键ID 获取 往来帐实体对象
        /// </summary>
        public static FeeTruck GetModel(string UniqueId)
        {
            // Fetches at most one row by UniqueId. The filter does not include DeletionStateCode,
            // so a row is returned whatever that column holds.
            string strWhere = "UniqueId=@UniqueId";
            SqlParameter[] param =
                {
                    new SqlParameter("@UniqueId", System.Data.SqlDbType.UniqueIdentifier)
                };
            // Guid.Parse throws ArgumentNullException on null and FormatException on malformed
            // text. The workflow methods calling this therefore fail on a bad id instead of
            // skipping it.
            param[0].Value = Guid.Parse(UniqueId);
            // FirstOrDefault yields null when no row matches. FeeAudit and FeeUnAudit then skip
            // the id, and FeeAddAndAudit returns true without doing anything.
            return GetModelList(1, strWhere, "", param).FirstOrDefault<FeeTruck>();
        }

        /// <summary>
        /// 获取 出库单-费用明细 数据集
        /// </summary>
        private static System.Data.DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Pass-through used by the private GetModelList overload. Top, the where text, the
            // order text and the parameters reach the DAL unchanged.
            return dal.GetList(Top, strWhere, filedOrder, parameters);
        }

        /// <summary>
        /// 根据 费用类型和订单编号 获取 List 费用列表
        /// </summary>
        /// <param name="FeeType">费用类型</param>
        /// <param name="CustomerOrderNo">订单编号</param>
        /// <returns>List对象</returns>
        public static IList<FeeTruck> GetModelList(int FeeType, string CustomerOrderNo)
        {
            // Both values are bound as parameters: FeeType as TinyInt and the order number as
            // VarChar(50).
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" FeeType=@FeeType And CustomerOrderNo=@CustomerOrderNo ");
            SqlParameter[] param =
                {
                    new SqlParameter("@FeeType",System.Data.SqlDbType.TinyInt),
                    new SqlParameter("@CustomerOrderNo",System.Data.SqlDbType.VarChar,50)
                };
            param[0].Value = FeeType;
            param[1].Value = CustomerOrderNo;
            // int.MaxValue as Top puts no practical limit on rows. No sort order is requested, and
            // DeletionStateCode is not filtered here.
            return GetModelList(int.MaxValue, strWhere.ToString(), "", param);
        }

        /// <summary>
        /// 根据订单编号和采购编号返回当前订单的费用List
        /// </summary>
        /// <param name="CustomerOrderNo">订单编号</param>
        /// <param name="PurchaseOrderNo">采购编号</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="PaymentType">应收应付类型</param>
        /// <returns></returns>
        public static List<FeeTruckInfo> GetFeeList(string CustomerOrderNo, string PurchaseOrderNo, string BoxSerialNo, FinanceFeeTypes? FeeType, BusinessModels? BusinessMode, FinancePaymentTypes? PaymentType)
        {
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> param = new List<SqlParameter>();
            // Every query starts with the DeletionStateCode=0 filter. All column references use
            // alias a, which the DAL's paged query has to provide.
            strSql.Append(" a.DeletionStateCode=0 ");
            // String filters are added only when non-empty, and always as parameters. Null and
            // empty are treated alike as "no filter".
            if (!string.IsNullOrEmpty(CustomerOrderNo))
            {
                strSql.Append(" And a.CustomerOrderNo=@CustomerOrderNo");
                param.Add(new SqlParameter("@CustomerOrderNo", System.Data.SqlDbType.VarChar, 50) { Value = CustomerOrderNo });
            }
            if (!string.IsNullOrEmpty(PurchaseOrderNo))
            {
                strSql.Append(" And a.PurchaseOrderNo=@PurchaseOrderNo");
                param.Add(new SqlParameter("@PurchaseOrderNo", System.Data.SqlDbType.VarChar, 50) { Value = PurchaseOrderNo });
            }
            if (!string.IsNullOrEmpty(BoxSerialNo))
            {
                strSql.AppendFormat(" And a.BoxSerialNo=@BoxSerialNo ");
                param.Add(new SqlParameter("@BoxSerialNo", System.Data.SqlDbType.VarChar, 50) { Value = BoxSerialNo });
            }
            // Enum filters are written into the SQL text as numbers rather than bound. FeeType and
            // BusinessMode are cast to byte and PaymentType to int. An enum value of 3, for
            // example, appends " And a.FeeType=3 ".
            if (FeeType != null)
            {
                strSql.AppendFormat(" And a.FeeType={0} ", (byte)FeeType);
            }
            if (BusinessMode != null)
            {
                strSql.AppendFormat(" And a.BusinessModelId={0} ", (byte)BusinessMode);
            }
            if (PaymentType != null)
            {
                strSql.AppendFormat(" And a.PaymentType={0} ", (int)PaymentType);
            }
            // PageSize int.MaxValue with PageIndex 1 asks the paged DAL query for every match in
            // one page, ordered by a.CreatedOn. Only the first table of the result is used.
            DataTable dt = GetList(int.MaxValue, 1, strSql.ToString(), "a.CreatedOn", param.ToArray()).Tables[0];

            // The joined result has extra and differently named columns, so the FeeTruckInfo
            // mapper is used instead of DataTableToList.
            return GetFeeTrukInfoTableToList(dt);
        }
        /// <summary>
        ///  获取 List对象列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        private static IList<FeeTruck> GetModelList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Only table 0 of the returned DataSet is converted; any further tables are ignored.
            return DataTableToList(GetList(Top, strWhere, filedOrder, parameters).Tables[0]);
        }

        /// <summary>
        /// DataTable 转  List对象
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static IList<FeeTruck> DataTableToList(DataTable dt)
        {
            //定义集合
            IList<FeeTruck> ts = new List<FeeTruck>();
            // An empty table yields an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                FeeTruck t;
                for (int i = 0; i < rowsCount; i++)
                {
                    t = new FeeTruck();
                    // Each column is copied only when its value is non-null and its text is
                    // non-empty. DBNull.ToString() returns an empty string, so database NULLs
                    // leave the property at its default. A column missing from the table throws
                    // ArgumentException rather than being skipped.
                    if (dt.Rows[i]["FeeTruckId"] != null && dt.Rows[i]["FeeTruckId"].ToString() != "")
                    {
                        // GUID, int, decimal, byte and date columns are converted from their text
                        // form by DataTypeHelper.
                        t.FeeTruckId = DataTypeHelper.GetGuid(dt.Rows[i]["FeeTruckId"].ToString());
                    }
                    if (dt.Rows[i]["CustomerOrderNo"] != null && dt.Rows[i]["CustomerOrderNo"].ToString() != "")
                    {
                        t.CustomerOrderNo = dt.Rows[i]["CustomerOrderNo"].ToString();
                    }
                    if (dt.Rows[i]["PurchaseOrderNo"] != null && dt.Rows[i]["PurchaseOrderNo"].ToString() != "")
                    {
                        t.PurchaseOrderNo = dt.Rows[i]["PurchaseOrderNo"].ToString();
                    }
                    if (dt.Rows[i]["PaymentAccount"] != null && dt.Rows[i]["PaymentAccount"].ToString() != "")
                    {
                        t.PaymentAccount = DataTypeHelper.GetGuid(dt.Rows[i]["PaymentAccount"].ToString());
                    }
                    if (dt.Rows[i]["SettlementAccount"] != null && dt.Rows[i]["SettlementAccount"].ToString() != "")
                    {
                        t.SettlementAccount = DataTypeHelper.GetGuid(dt.Rows[i]["SettlementAccount"].ToString());
                    }
                    if (dt.Rows[i]["FeeItem"] != null && dt.Rows[i]["FeeItem"].ToString() != "")
                    {
                        t.FeeItem = DataTypeHelper.GetInt(dt.Rows[i]["FeeItem"].ToString());
                    }
                    if (dt.Rows[i]["PaymentType"] != null && dt.Rows[i]["PaymentType"].ToString() != "")
                    {
                        t.PaymentType = DataTypeHelper.GetInt(dt.Rows[i]["PaymentType"].ToString());
                    }
                    if (dt.Rows[i]["FeeType"] != null && dt.Rows[i]["FeeType"].ToString() != "")
                    {
                        t.FeeType = DataTypeHelper.GetInt(dt.Rows[i]["FeeType"].ToString());
                    }
                    if (dt.Rows[i]["GoodsId"] != null && dt.Rows[i]["GoodsId"].ToString() != "")
                    {
                        // GoodsId, CreatedById, ModifiedById and AuditById use long.Parse instead
                        // of a helper. Non-numeric text in these columns throws FormatException
                        // and aborts the whole conversion.
                        t.GoodsId = long.Parse(dt.Rows[i]["GoodsId"].ToString());
                    }
                    if (dt.Rows[i]["GoodsName"] != null && dt.Rows[i]["GoodsName"].ToString() != "")
                    {
                        t.GoodsName = dt.Rows[i]["GoodsName"].ToString();
                    }
                    if (dt.Rows[i]["Quantity"] != null && dt.Rows[i]["Quantity"].ToString() != "")
                    {
                        t.Quantity = DataTypeHelper.GetDecimal(dt.Rows[i]["Quantity"].ToString());
                    }
                    if (dt.Rows[i]["UnitPrice"] != null && dt.Rows[i]["UnitPrice"].ToString() != "")
                    {
                        t.UnitPrice = DataTypeHelper.GetDecimal(dt.Rows[i]["UnitPrice"].ToString());
                    }
                    if (dt.Rows[i]["Amount"] != null && dt.Rows[i]["Amount"].ToString() != "")
                    {
                        t.Amount = DataTypeHelper.GetDecimal(dt.Rows[i]["Amount"].ToString());
                    }
                    if (dt.Rows[i]["Currency"] != null && dt.Rows[i]["Currency"].ToString() != "")
                    {
                        t.Currency = dt.Rows[i]["Currency"].ToString();
                    }
                    if (dt.Rows[i]["ExchangeRate"] != null && dt.Rows[i]["ExchangeRate"].ToString() != "")
                    {
                        t.ExchangeRate = DataTypeHelper.GetDecimal(dt.Rows[i]["ExchangeRate"].ToString());
                    }
                    if (dt.Rows[i]["ChargeUnit"] != null && dt.Rows[i]["ChargeUnit"].ToString() != "")
                    {
                        t.ChargeUnit = DataTypeHelper.GetInt(dt.Rows[i]["ChargeUnit"].ToString());
                    }
                    if (dt.Rows[i]["FeeStatus"] != null && dt.Rows[i]["FeeStatus"].ToString() != "")
                    {
                        t.FeeStatus = DataTypeHelper.GetInt(dt.Rows[i]["FeeStatus"].ToString());
                    }
                    if (dt.Rows[i]["CreateType"] != null && dt.Rows[i]["CreateType"].ToString() != "")
                    {
                        t.CreateType = DataTypeHelper.GetInt(dt.Rows[i]["CreateType"].ToString());
                    }
                    if (dt.Rows[i]["Remark"] != null && dt.Rows[i]["Remark"].ToString() != "")
                    {
                        t.Remark = dt.Rows[i]["Remark"].ToString();
                    }
                    if (dt.Rows[i]["CreatedById"] != null && dt.Rows[i]["CreatedById"].ToString() != "")
                    {
                        t.CreatedById = long.Parse(dt.Rows[i]["CreatedById"].ToString());
                    }
                    if (dt.Rows[i]["CreatedByName"] != null && dt.Rows[i]["CreatedByName"].ToString() != "")
                    {
                        t.CreatedByName = dt.Rows[i]["CreatedByName"].ToString();
                    }
                    if (dt.Rows[i]["CreatedOn"] != null && dt.Rows[i]["CreatedOn"].ToString() != "")
                    {
                        t.CreatedOn = DataTypeHelper.GetDateTime(dt.Rows[i]["CreatedOn"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedById"] != null && dt.Rows[i]["ModifiedById"].ToString() != "")
                    {
                        t.ModifiedById = long.Parse(dt.Rows[i]["ModifiedById"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedByName"] != null && dt.Rows[i]["ModifiedByName"].ToString() != "")
                    {
                        t.ModifiedByName = dt.Rows[i]["ModifiedByName"].ToString();
                    }
                    if (dt.Rows[i]["ModifiedOn"] != null && dt.Rows[i]["ModifiedOn"].ToString() != "")
                    {
                        t.ModifiedOn = DataTypeHelper.GetDateTime(dt.Rows[i]["ModifiedOn"].ToString());
                    }
                    if (dt.Rows[i]["AuditById"] != null && dt.Rows[i]["AuditById"].ToString() != "")
                    {
                        t.AuditById = long.Parse(dt.Rows[i]["AuditById"].ToString());
                    }
                    if (dt.Rows[i]["AuditByName"] != null && dt.Rows[i]["AuditByName"].ToString() != "")
                    {
                        t.AuditByName = dt.Rows[i]["AuditByName"].ToString();
                    }
                    if (dt.Rows[i]["AuditOn"] != null && dt.Rows[i]["AuditOn"].ToString() != "")
                    {
                        t.AuditOn = DataTypeHelper.GetDateTime(dt.Rows[i]["AuditOn"].ToString());
                    }
                    if (dt.Rows[i]["UniqueId"] != null && dt.Rows[i]["UniqueId"].ToString() != "")
                    {
                        t.UniqueId = DataTypeHelper.GetGuid(dt.Rows[i]["UniqueId"].ToString());
                    }
                    if (dt.Rows[i]["DeletionStateCode"] != null && dt.Rows[i]["DeletionStateCode"].ToString() != "")
                    {
                        t.DeletionStateCode = DataTypeHelper.GetInt(dt.Rows[i]["DeletionStateCode"].ToString());
                    }
                    if (dt.Rows[i]["OutTradeSN"] != null && dt.Rows[i]["OutTradeSN"].ToString() != "")
                    {
                        t.OutTradeSN = dt.Rows[i]["OutTradeSN"].ToString();
                    }
                    if (dt.Rows[i]["OutPaySN"] != null && dt.Rows[i]["OutPaySN"].ToString() != "")
                    {
                        t.OutPaySN = dt.Rows[i]["OutPaySN"].ToString();
                    }
                    if (dt.Rows[i]["PaymentOn"] != null && dt.Rows[i]["PaymentOn"].ToString() != "")
                    {
                        t.PaymentOn = DataTypeHelper.GetDateTime(dt.Rows[i]["PaymentOn"].ToString());
                    }
                    if (dt.Rows[i]["WebsiteId"] != null && dt.Rows[i]["WebsiteId"].ToString() != "")
                    {
                        t.WebsiteId = DataTypeHelper.GetInt(dt.Rows[i]["WebsiteId"].ToString());
                    }
                    if (dt.Rows[i]["WarehouseId"] != null && dt.Rows[i]["WarehouseId"].ToString() != "")
                    {
                        t.WarehouseId = DataTypeHelper.GetInt(dt.Rows[i]["WarehouseId"].ToString());
                    }
                    if (dt.Rows[i]["SerialNo"] != null && dt.Rows[i]["SerialNo"].ToString() != "")
                    {
                        t.SerialNo = dt.Rows[i]["SerialNo"].ToString();
                    }
                    if (dt.Rows[i]["BoxSerialNo"] != null && dt.Rows[i]["BoxSerialNo"].ToString() != "")
                    {
                        t.BoxSerialNo = dt.Rows[i]["BoxSerialNo"].ToString();
                    }
                    if (dt.Rows[i]["BusinessModelId"] != null && dt.Rows[i]["BusinessModelId"].ToString() != "")
                    {
                        // BusinessModelId is the only column read as a byte.
                        t.BusinessModelId = DataTypeHelper.GetByte(dt.Rows[i]["BusinessModelId"].ToString());
                    }
                    // One fee is added per row, even if every column of that row was empty.
                    ts.Add(t);
                }
            }
            return ts;
        }

        /// <summary>
        /// Same row-by-row copy as DataTableToList, but for the joined result of GetFeeList, which
        /// also carries account, fee item, status and business-model name columns.
        /// </summary>
        private static List<FeeTruckInfo> GetFeeTrukInfoTableToList(DataTable dt)
        {
            List<FeeTruckInfo> ts = new List<FeeTruckInfo>();//定义集合
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                FeeTruckInfo t;
                for (int i = 0; i < rowsCount; i++)
                {
                    t = new FeeTruckInfo();
                    if (dt.Rows[i]["FeeTruckId"] != null && dt.Rows[i]["FeeTruckId"].ToString() != "")
                    {
                        t.FeeTruckId = DataTypeHelper.GetGuid(dt.Rows[i]["FeeTruckId"].ToString());
                    }
                    if (dt.Rows[i]["CustomerOrderNo"] != null && dt.Rows[i]["CustomerOrderNo"].ToString() != "")
                    {
                        t.CustomerOrderNo = dt.Rows[i]["CustomerOrderNo"].ToString();
                    }
                    if (dt.Rows[i]["PurchaseOrderNo"] != null && dt.Rows[i]["PurchaseOrderNo"].ToString() != "")
                    {
                        t.PurchaseOrderNo = dt.Rows[i]["PurchaseOrderNo"].ToString();
                    }
                    if (dt.Rows[i]["PaymentAccount"] != null && dt.Rows[i]["PaymentAccount"].ToString() != "")
                    {
                        t.PaymentAccount = DataTypeHelper.GetGuid(dt.Rows[i]["PaymentAccount"].ToString());
                    }
                    if (dt.Rows[i]["SettlementAccount"] != null && dt.Rows[i]["SettlementAccount"].ToString() != "")
                    {
                        t.SettlementAccount = DataTypeHelper.GetGuid(dt.Rows[i]["SettlementAccount"].ToString());
                    }
                    // In this result the numeric fee item comes from FeeItemId. The column named
                    // FeeItem is read further down as the display name.
                    if (dt.Rows[i]["FeeItemId"] != null && dt.Rows[i]["FeeItemId"].ToString() != "")
                    {
                        t.FeeItem = DataTypeHelper.GetInt(dt.Rows[i]["FeeItemId"].ToString());
                    }
                    if (dt.Rows[i]["PaymentType"] != null && dt.Rows[i]["PaymentType"].ToString() != "")
                    {
                        t.PaymentType = DataTypeHelper.GetInt(dt.Rows[i]["PaymentType"].ToString());
                    }
                    if (dt.Rows[i]["FeeType"] != null && dt.Rows[i]["FeeType"].ToString() != "")
                    {
                        t.FeeType = DataTypeHelper.GetInt(dt.Rows[i]["FeeType"].ToString());
                    }
                    if (dt.Rows[i]["GoodsId"] != null && dt.Rows[i]["GoodsId"].ToString() != "")
                    {
                        t.GoodsId = long.Parse(dt.Rows[i]["GoodsId"].ToString());
                    }
                    if (dt.Rows[i]["GoodsName"] != null && dt.Rows[i]["GoodsName"].ToString() != "")
                    {
                        t.GoodsName = dt.Rows[i]["GoodsName"].ToString();
                    }
                    if (dt.Rows[i]["Quantity"] != null && dt.Rows[i]["Quantity"].ToString() != "")
                    {
                        t.Quantity = DataTypeHelper.GetDecimal(dt.Rows[i]["Quantity"].ToString());
                    }
                    if (dt.Rows[i]["UnitPrice"] != null && dt.Rows[i]["UnitPrice"].ToString() != "")
                    {
                        t.UnitPrice = DataTypeHelper.GetDecimal(dt.Rows[i]["UnitPrice"].ToString());
                    }
                    if (dt.Rows[i]["Amount"] != null && dt.Rows[i]["Amount"].ToString() != "")
                    {
                        t.Amount = DataTypeHelper.GetDecimal(dt.Rows[i]["Amount"].ToString());
                    }
                    if (dt.Rows[i]["Currency"] != null && dt.Rows[i]["Currency"].ToString() != "")
                    {
                        t.Currency = dt.Rows[i]["Currency"].ToString();
                    }
                    if (dt.Rows[i]["ExchangeRate"] != null && dt.Rows[i]["ExchangeRate"].ToString() != "")
                    {
                        t.ExchangeRate = DataTypeHelper.GetDecimal(dt.Rows[i]["ExchangeRate"].ToString());
                    }
                    if (dt.Rows[i]["ChargeUnit"] != null && dt.Rows[i]["ChargeUnit"].ToString() != "")
                    {
                        t.ChargeUnit = DataTypeHelper.GetInt(dt.Rows[i]["ChargeUnit"].ToString());
                    }
                    // The numeric status comes from intFeeStatus. The column named FeeStatus is
                    // read later into FeeStatusName.
                    if (dt.Rows[i]["intFeeStatus"] != null && dt.Rows[i]["intFeeStatus"].ToString() != "")
                    {
                        t.FeeStatus = DataTypeHelper.GetInt(dt.Rows[i]["intFeeStatus"].ToString());
                    }
                    if (dt.Rows[i]["CreateType"] != null && dt.Rows[i]["CreateType"].ToString() != "")
                    {
                        t.CreateType = DataTypeHelper.GetInt(dt.Rows[i]["CreateType"].ToString());
                    }
                    if (dt.Rows[i]["Remark"] != null && dt.Rows[i]["Remark"].ToString() != "")
                    {
                        t.Remark = dt.Rows[i]["Remark"].ToString();
                    }
                    if (dt.Rows[i]["CreatedById"] != null && dt.Rows[i]["CreatedById"].ToString() != "")
                    {
                        t.CreatedById = long.Parse(dt.Rows[i]["CreatedById"].ToString());
                    }
                    if (dt.Rows[i]["CreatedByName"] != null && dt.Rows[i]["CreatedByName"].ToString() != "")
                    {
                        t.CreatedByName = dt.Rows[i]["CreatedByName"].ToString();
                    }
                    if (dt.Rows[i]["CreatedOn"] != null && dt.Rows[i]["CreatedOn"].ToString() != "")
                    {
                        t.CreatedOn = DataTypeHelper.GetDateTime(dt.Rows[i]["CreatedOn"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedById"] != null && dt.Rows[i]["ModifiedById"].ToString() != "")
                    {
                        t.ModifiedById = long.Parse(dt.Rows[i]["ModifiedById"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedByName"] != null && dt.Rows[i]["ModifiedByName"].ToString() != "")
                    {
                        t.ModifiedByName = dt.Rows[i]["ModifiedByName"].ToString();
                    }
                    if (dt.Rows[i]["ModifiedOn"] != null && dt.Rows[i]["ModifiedOn"].ToString() != "")
                    {
                        t.ModifiedOn = DataTypeHelper.GetDateTime(dt.Rows[i]["ModifiedOn"].ToString());
                    }
                    if (dt.Rows[i]["AuditById"] != null && dt.Rows[i]["AuditById"].ToString() != "")
                    {
                        t.AuditById = long.Parse(dt.Rows[i]["AuditById"].ToString());
                    }
                    if (dt.Rows[i]["AuditByName"] != null && dt.Rows[i]["AuditByName"].ToString() != "")
                    {
                        t.AuditByName = dt.Rows[i]["AuditByName"].ToString();
                    }
                    if (dt.Rows[i]["AuditOn"] != null && dt.Rows[i]["AuditOn"].ToString() != "")
                    {
                        t.AuditOn = DataTypeHelper.GetDateTime(dt.Rows[i]["AuditOn"].ToString());
                    }
                    if (dt.Rows[i]["UniqueId"] != null && dt.Rows[i]["UniqueId"].ToString() != "")
                    {
                        t.UniqueId = DataTypeHelper.GetGuid(dt.Rows[i]["UniqueId"].ToString());
                    }
                    if (dt.Rows[i]["DeletionStateCode"] != null && dt.Rows[i]["DeletionStateCode"].ToString() != "")
                    {
                        t.DeletionStateCode = DataTypeHelper.GetInt(dt.Rows[i]["DeletionStateCode"].ToString());
                    }
                    if (dt.Rows[i]["OutTradeSN"] != null && dt.Rows[i]["OutTradeSN"].ToString() != "")
                    {
                        t.OutTradeSN = dt.Rows[i]["OutTradeSN"].ToString();
                    }
                    if (dt.Rows[i]["OutPaySN"] != null && dt.Rows[i]["OutPaySN"].ToString() != "")
                    {
                        t.OutPaySN = dt.Rows[i]["OutPaySN"].ToString();
                    }
                    if (dt.Rows[i]["PaymentOn"] != null && dt.Rows[i]["PaymentOn"].ToString() != "")
                    {
                        t.PaymentOn = DataTypeHelper.GetDateTime(dt.Rows[i]["PaymentOn"].ToString());
                    }
                    if (dt.Rows[i]["WebsiteId"] != null && dt.Rows[i]["WebsiteId"].ToString() != "")
                    {
                        t.WebsiteId = DataTypeHelper.GetInt(dt.Rows[i]["WebsiteId"].ToString());
                    }
                    if (dt.Rows[i]["WarehouseId"] != null && dt.Rows[i]["WarehouseId"].ToString() != "")
                    {
                        t.WarehouseId = DataTypeHelper.GetInt(dt.Rows[i]["WarehouseId"].ToString());
                    }
                    if (dt.Rows[i]["SerialNo"] != null && dt.Rows[i]["SerialNo"].ToString() != "")
                    {
                        t.SerialNo = dt.Rows[i]["SerialNo"].ToString();
                    }
                    if (dt.Rows[i]["BoxSerialNo"] != null && dt.Rows[i]["BoxSerialNo"].ToString() != "")
                    {
                        t.BoxSerialNo = dt.Rows[i]["BoxSerialNo"].ToString();
                    }
                    if (dt.Rows[i]["BusinessModelId"] != null && dt.Rows[i]["BusinessModelId"].ToString() != "")
                    {
                        t.BusinessModelId = DataTypeHelper.GetByte(dt.Rows[i]["BusinessModelId"].ToString());
                    }
                    // The name columns from here on exist only in the joined result, so this
                    // mapper cannot be used on the plain table that DataTableToList reads.
                    if (dt.Rows[i]["PaymentAccountName"] != null && dt.Rows[i]["PaymentAccountName"].ToString() != "")
                    {
                        t.PaymentAccountName = dt.Rows[i]["PaymentAccountName"].ToString();
                    }
                    if (dt.Rows[i]["SettlementAccountName"] != null && dt.Rows[i]["SettlementAccountName"].ToString() != "")
                    {
                        t.SettlementAccountName = dt.Rows[i]["SettlementAccountName"].ToString();
                    }
                    // Here FeeItem and FeeStatus hold text labels, which go into FeeItemName and
                    // FeeStatusName rather than the numeric properties.
                    if (dt.Rows[i]["FeeItem"] != null && dt.Rows[i]["FeeItem"].ToString() != "")
                    {
                        t.FeeItemName = dt.Rows[i]["FeeItem"].ToString();
                    }
                    if (dt.Rows[i]["FeeStatus"] != null && dt.Rows[i]["FeeStatus"].ToString() != "")
                    {
                        t.FeeStatusName = dt.Rows[i]["FeeStatus"].ToString();
                    }
                    if (dt.Rows[i]["BusinessModelName"] != null && dt.Rows[i]["BusinessModelName"].ToString() != "")
                    {
                        t.BusinessModelName = dt.Rows[i]["BusinessModelName"].ToString();
                    }
                    ts.Add(t);
                }
            }
            return ts;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Passes Top 0 and a null parameter array. Nothing is bound, so any values in strWhere
            // must be written into the text itself.
            return GetList(0, strWhere, "", null);
        }

        /// <summary>
        /// 分页查询(使用DataSet)
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Paged query. The paged GetModelList below reads rows from table 0 of this DataSet
            // and the total count from table 1.
            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
        }
        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // Same paging without parameters, so strWhere must carry literal values.
            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder);
        }

        public static DataSet GetFeeIncomePayList(int PageSize, int PageIndex, string strWhere)
        {
            // Direct pass-through to dal.GetFeeIncomePayList with the paging arguments and a raw
            // where string.
            return dal.GetFeeIncomePayList(PageSize, PageIndex, strWhere);
        }

        /// <summary>
        /// 首页中费用LIST方法
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <param name="parameters"></param>
        /// <param name="RowCount"></param>
        /// <param name="PageCount"></param>
        /// <returns></returns>

        public static IList<FeeTruck> GetModelList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters, out int RowCount, out int PageCount)
        {
            DataSet ds = GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
            // Table 1 row 0 must hold a RowCount column boxed as int. The unboxing cast throws
            // InvalidCastException if the DAL returns another numeric type, and indexing throws if
            // the table or row is absent.
            RowCount = (int)ds.Tables[1].Rows[0]["RowCount"];
            // Page count rounds up. RowCount 45 with PageSize 20 gives 45 / 20.0 = 2.25, so 3
            // pages, while RowCount 40 gives exactly 2. PageSize has to be positive for the result
            // to be meaningful.
            PageCount = (int)Math.Ceiling(RowCount / (double)(PageSize));
            // Only the requested page's rows are converted; RowCount covers all matches.
            IList<FeeTruck> list = DataTableToList(ds.Tables[0]);
            return list;
        }
        #endregion
        #region 费用单

        /// <summary>
        /// 费用单无论应收应付一起批量提交或撤销
        /// </summary>
        /// <param name="PaymentType">付款方式</param>
        /// <param name="CustomerOrderNo">订单编号</param>
        /// <param name="FeeType">费用类型</param>
        /// <param name="UniqueIds">费用唯一编号</param>
        /// <returns></returns>
        public static bool FeeSubmit(int PaymentType, string CustomerOrderNo, string PurchaseOrderNo, int FeeType, List<string> UniqueIds, long UserId, string LoginName)
        {

            // PaymentType is required: zero or negative returns false before any query is built.
            if (PaymentType <= 0)
            {
                return false;
            }
            StringBuilder strWhere = new StringBuilder();
            // Only rows with DeletionStateCode 0 and the given payment type are considered.
            // Whichever of order number, purchase number and fee type were supplied narrow the set
            // further.
            strWhere.Append("DeletionStateCode=0");
            strWhere.Append(" And PaymentType=@PaymentType");
            if (!string.IsNullOrEmpty(CustomerOrderNo))
            {
                strWhere.Append(" And CustomerOrderNo=@CustomerOrderNo");
            }
            if (!string.IsNullOrEmpty(PurchaseOrderNo))
            {
                strWhere.Append(" And PurchaseOrderNo=@PurchaseOrderNo");
            }
            if (FeeType > 0)
            {
                strWhere.Append(" And FeeType=@FeeType");
            }
            List<SqlParameter> uniqueIdParams = new List<SqlParameter>();
            // Specific ids are bound as one parameter each. For three ids the loop builds
            // "@UniqueId0,@UniqueId1,@UniqueId2,", and the trailing comma is cut to give " And
            // UniqueId in (@UniqueId0,@UniqueId1,@UniqueId2)". An empty list adds no id filter, so
            // every fee matching the other conditions is submitted. A null list throws
            // NullReferenceException.
            if (UniqueIds.Count > 0)
            {
                string uniqueIds = "";
                for (int i = 0; i < UniqueIds.Count; i++)
                {
                    uniqueIds += string.Format("@UniqueId{0},", i);
                    uniqueIdParams.Add(new SqlParameter("@UniqueId" + i, System.Data.SqlDbType.VarChar, 50) { Value = UniqueIds[i] });
                }
                if (uniqueIds.Length > 0)
                {
                    uniqueIds = uniqueIds.Substring(0, uniqueIds.Length - 1);
                }
                strWhere.AppendFormat(" And UniqueId in ({0})", uniqueIds);
            }
            // The four fixed parameters are always passed. The where text references only those
            // whose filter was added above.
            SqlParameter[] param =
                {
                    new SqlParameter("@PaymentType",System.Data.SqlDbType.TinyInt),
                    new SqlParameter("@CustomerOrderNo",System.Data.SqlDbType.VarChar,50),
                    new SqlParameter("@PurchaseOrderNo",System.Data.SqlDbType.VarChar,50),
                    new SqlParameter("@FeeType",System.Data.SqlDbType.TinyInt)
                };
            param[0].Value = PaymentType;
            param[1].Value = CustomerOrderNo;
            param[2].Value = PurchaseOrderNo;
            param[3].Value = FeeType;
            // Fixed and id parameters are merged into one array, and every match is loaded with no
            // row limit.
            IList<FeeTruck> list = GetModelList(int.MaxValue, strWhere.ToString(), "", param.Concat(uniqueIdParams).ToArray());
            // No matching fee is an error: the method throws instead of returning false.
            if (list.Count == 0)
            {
                throw new Exception("您提交的费用不存在,不能提交!");
            }
            // Checking and changing happen in one pass, but nothing is written until BatchUpdate.
            // A fee in any other status throws, and the database stays unchanged even though
            // earlier fees in the list were already altered in memory.
            foreach (FeeTruck feeTruck in list)
            {
                if (feeTruck.FeeStatus == (int)FinanceFeeStatuss.新项 || feeTruck.FeeStatus == (int)FinanceFeeStatuss.已退回)
                {
                    // Submission moves the fee to 财务审核 and stamps the modifier. Audit fields are
                    // left as loaded.
                    feeTruck.FeeStatus = (int)FinanceFeeStatuss.财务审核;
                    feeTruck.ModifiedById = UserId;
                    feeTruck.ModifiedByName = LoginName;
                    feeTruck.ModifiedOn = DateTime.Now;
                }
                else
                {
                    string payType = feeTruck.PaymentType == (int)FinancePaymentTypes.应收 ? "应收" : "应付";
                    throw new Exception(string.Format("金额为:{0}的{1}费用不是新项或已退回状态,不能提交!", feeTruck.Amount.ToString(), payType));
                }

            }
            // Returns the DAL's batch result. DAL exceptions propagate, because BatchUpdate has no
            // try/catch.
            return BatchUpdate(list);
        }

        /// <summary>
        /// 批量财务审核
        /// </summary>
        /// <param name="UniqueIds">费用唯一ID</param>
        /// <param name="NativeName">用户昵称</param>
        /// <returns></returns>
        public static bool FeeAudit(List<string> UniqueIds, long UserId, string NativeName)
        {
            // Fees are gathered first and written together, so a wrong status on any id aborts
            // before anything is saved.
            IList<FeeTruck> listModel = new List<FeeTruck>();
            IList<AccountEntries> listAccount = new List<AccountEntries>();
            foreach (string uniqueId in UniqueIds)
            {
                // Each id costs one query through GetModel. An id with no matching row is skipped
                // without notice, while a malformed id throws from Guid.Parse.
                FeeTruck feeTruck = FeeTruckBLL.GetModel(uniqueId);
                if (feeTruck != null)
                {
                    //线上系统财务可以审核客服 DCC对账归集的业务
                    if (feeTruck.FeeStatus == (int)FinanceFeeStatuss.财务审核)
                    {
                        // Approval stamps both the Modified and the Audit fields with the same
                        // user. Each timestamp is its own DateTime.Now read.
                        feeTruck.FeeStatus = (int)FinanceFeeStatuss.审核通过;
                        feeTruck.ModifiedById = UserId;
                        feeTruck.ModifiedByName = NativeName;
                        feeTruck.ModifiedOn = DateTime.Now;
                        feeTruck.AuditById = UserId;
                        feeTruck.AuditByName = NativeName;
                        feeTruck.AuditOn = DateTime.Now;
                        listModel.Add(feeTruck);
                    }
                    else
                    {
                        string payType = feeTruck.PaymentType == (int)FinancePaymentTypes.应收 ? "应收" : "应付";
                        throw new Exception(string.Format("金额为:{0}的{1}费用不是等待财务审核状态,不能审核!", feeTruck.Amount.ToString(), payType));
                    }
                }
            }
            // A false batch result is turned into an exception, so callers see either true or an
            // exception. If no id matched, an empty list is still handed to BatchUpdate.
            if (BatchUpdate(listModel))
            {
                return true;
            }
            throw new Exception("审核费用失败!");
        }

        /// <summary>
        /// 仓库E1费用添加单个费用并审核
        /// </summary>
        /// <param name="UniqueId">费用ID</param>
        /// <param name="AddDt">额外添加项费用</param>
        /// <param name="UserId">用户ID</param>
        /// <param name="NativeName">用户昵称</param>
        /// <returns></returns>
        public static bool FeeAddAndAudit(string UniqueId, DataTable AddDt, long UserId, string NativeName)
        {
            // When no fee matches UniqueId, the method does nothing and returns true.
            FeeTruck feeTruck = FeeTruckBLL.GetModel(UniqueId);
            if (feeTruck != null)
            {
                // Row 0 of AddDt overwrites the existing fee's Quantity, UnitPrice and Amount. An
                // AddDt with no rows throws IndexOutOfRangeException here. Values are parsed with
                // decimal.Parse under the current culture, and Amount is taken as given rather
                // than computed from quantity and price.
                feeTruck.Quantity = decimal.Parse(AddDt.Rows[0]["Quantity"].ToString());
                feeTruck.UnitPrice = decimal.Parse(AddDt.Rows[0]["UnitPrice"].ToString());
                feeTruck.Amount = decimal.Parse(AddDt.Rows[0]["Amount"].ToString());
                // The existing fee goes straight to 审核通过 without submission. Only the audit fields
                // are stamped; the Modified fields keep their loaded values.
                feeTruck.FeeStatus = (int)FinanceFeeStatuss.审核通过;
                feeTruck.AuditById = UserId;
                feeTruck.AuditByName = NativeName;
                feeTruck.AuditOn = DateTime.Now;
                // If updating the existing fee fails, false is returned and no extra fees are
                // created.
                if (!FeeTruckBLL.Update(feeTruck))
                {
                    return false;
                }
                List<FeeTruck> listTruck = new List<FeeTruck>();
                // Each row after the first becomes a new fee. It copies the existing fee's order
                // numbers, item, type, unit, goods, trade and pay numbers, accounts, currency,
                // rate, payment date, remark, website and warehouse, and takes its own amounts
                // from the row. With three rows, for example, the original fee takes row 0's
                // values and two new fees are built from rows 1 and 2.
                for (int i = 0; i < AddDt.Rows.Count; i++)
                {
                    if (i != 0)
                    {
                        FeeTruck model = new FeeTruck();
                        // Each new fee gets fresh FeeTruckId and UniqueId values, so it never
                        // collides with the fee it was copied from.
                        model.FeeTruckId = Guid.NewGuid();
                        model.CustomerOrderNo = feeTruck.CustomerOrderNo;
                        model.PurchaseOrderNo = feeTruck.PurchaseOrderNo;
                        model.PaymentType = feeTruck.PaymentType;
                        model.FeeItem = feeTruck.FeeItem;
                        model.FeeType = feeTruck.FeeType;
                        model.ChargeUnit = feeTruck.ChargeUnit;
                        model.GoodsId = feeTruck.GoodsId;
                        model.GoodsName = feeTruck.GoodsName;
                        model.OutPaySN = feeTruck.OutPaySN;
                        model.OutTradeSN = feeTruck.OutTradeSN;
                        model.PaymentAccount = feeTruck.PaymentAccount;
                        model.SettlementAccount = feeTruck.SettlementAccount;
                        model.Quantity = decimal.Parse(AddDt.Rows[i]["Quantity"].ToString());
                        model.UnitPrice = decimal.Parse(AddDt.Rows[i]["UnitPrice"].ToString());
                        model.Amount = decimal.Parse(AddDt.Rows[i]["Amount"].ToString());
                        model.Currency = feeTruck.Currency;
                        model.ExchangeRate = feeTruck.ExchangeRate;
                        // New fees start in 财务审核 and still need FeeAudit, unlike the existing fee
                        // approved above.
                        model.FeeStatus = (int)FinanceFeeStatuss.财务审核;
                        model.CreateType = (int)FinanceCreateTypes.费用单;
                        model.CreatedById = UserId;
                        model.CreatedByName = NativeName;
                        model.CreatedOn = DateTime.Now;
                        model.ModifiedById = UserId;
                        model.ModifiedByName = NativeName;
                        model.ModifiedOn = DateTime.Now;
                        model.PaymentOn = feeTruck.PaymentOn;
                        model.DeletionStateCode = 0;
                        model.UniqueId = Guid.NewGuid();
                        model.Remark = feeTruck.Remark;
                        model.WebsiteId = feeTruck.WebsiteId;
                        // SerialNo, BoxSerialNo and BusinessModelId are not copied and stay at
                        // their defaults on the new fees.
                        model.WarehouseId = feeTruck.WarehouseId;
                        listTruck.Add(model);
                    }
                }
                // With a single row there is nothing to create, and the method returns true after
                // the update.
                if (listTruck.Count > 0)
                {
                    // The result of the batch create is returned to the caller.
                    return BatchCreate(listTruck);
                }
            }
            return true;
        }
        /// <summary>
        /// Builds one AccountEntries record from a fee without saving it. The fee item supplies the
        /// remark (its FeeCnName) and, together with BorrowingType, the account title.
        /// PaymentAccount becomes the debit account and SettlementAccount the credit account. The
        /// status is set to 等待报表统计 and CreateType to 费用单.
        /// </summary>
        private static AccountEntries GetAccountEntries(FeeTruck feeTruck, int BorrowingType, long UserId, string NativeName)
        {
            AccountEntries accountEntries = new AccountEntries();
            // The fee item returned here is dereferenced without a null check, so it must exist
            // for the fee's FeeItem.
            var items = FeeItemsBLL.GetModel(feeTruck.FeeItem);
            accountEntries.EntryId = Guid.NewGuid();
            accountEntries.Remark = items.FeeCnName;
            accountEntries.DebitAccount = feeTruck.PaymentAccount;
            accountEntries.CreditAccount = feeTruck.SettlementAccount;
            accountEntries.AccountTitles = FeeAccountRelationBLL.GetAccountTitle(items.FeeId, BorrowingType);
            accountEntries.BorrowingType = BorrowingType;
            // The amount is converted unless Currency is exactly "RMB", compared case-sensitively.
            // A fee of 100 at ExchangeRate 6.5 becomes 650, while an RMB fee keeps its amount.
            if (feeTruck.Currency != "RMB")
            {
                accountEntries.Amount = feeTruck.Amount * DataTypeHelper.GetDecimal(feeTruck.ExchangeRate);
            }
            else
            {
                accountEntries.Amount = feeTruck.Amount;
            }
            // Settlement way is fixed to 网银. The balance number comes from OutTradeSN and the
            // business number from PurchaseOrderNo.
            accountEntries.SettlementWay = (int)FinanceSettlementWays.网银;
            accountEntries.BalanceNo = feeTruck.OutTradeSN;
            accountEntries.BusinessNo = feeTruck.PurchaseOrderNo;
            accountEntries.AccountEntriesStatus = (int)FinanceAccountEntriesStatuss.等待报表统计;
            accountEntries.CreatedById = UserId;
            accountEntries.CreatedByName = NativeName;
            accountEntries.CreatedOn = DateTime.Now;
            accountEntries.ModifiedById = UserId;
            accountEntries.ModifiedByName = NativeName;
            accountEntries.ModifiedOn = DateTime.Now;
            accountEntries.UniqueId = Guid.NewGuid();
            accountEntries.CashierById = UserId;
            accountEntries.CashierByName = NativeName;
            accountEntries.DeletionStateCode = 0;
            // FeeTruckId links the entry back to its source fee.
            accountEntries.FeeTruckId = feeTruck.FeeTruckId;
            accountEntries.CreateType = (int)FinanceCreateTypes.费用单;
            return accountEntries;
        }


        /// <summary>
        /// 批量反审核
        /// </summary>
        /// <param name="UniqueIds">费用唯一ID</param>
        /// <param name="NativeName">用户昵称</param>
        /// <returns></returns>
        public static bool FeeUnAudit(List<string> UniqueIds, long UserId, string NativeName)
        {
            // Collects the reversed fees for one batch write, following the same all-or-nothing
            // pattern as FeeAudit.
            IList<FeeTruck> listModel = new List<FeeTruck>();
            List<Guid> financeId = new List<Guid>();
            foreach (string uniqueId in UniqueIds)
            {
                // Ids with no matching row are skipped; malformed ids throw from Guid.Parse inside
                // GetModel.
                FeeTruck feeTruck = FeeTruckBLL.GetModel(uniqueId);
                if (feeTruck != null)
                {
                    // Only 审核通过 fees can be reversed. Any other status throws, and nothing is
                    // written.
                    if (feeTruck.FeeStatus == (int)FinanceFeeStatuss.审核通过)
                    {
                        feeTruck.FeeStatus = (int)FinanceFeeStatuss.财务审核;
                        feeTruck.ModifiedById = UserId;
                        feeTruck.ModifiedByName = NativeName;
                        feeTruck.ModifiedOn = DateTime.Now;
                        // Reversal clears the audit fields (id 0, empty name, null time) and
                        // returns the fee to 财务审核, where FeeAudit can approve it again.
                        feeTruck.AuditById = 0;
                        feeTruck.AuditByName = "";
                        feeTruck.AuditOn = null;
                        listModel.Add(feeTruck);
                        financeId.Add(feeTruck.FeeTruckId);
                    }
                    else
                    {
                        string payType = feeTruck.PaymentType == (int)FinancePaymentTypes.应收 ? "应收" : "应付";
                        throw new Exception(string.Format("金额为:{0}的{1}费用不是财务已审核状态,不能反审!", feeTruck.Amount.ToString(), payType));
                    }
                }
            }
            // As in FeeAudit, a false batch result is raised as an exception rather than returned.
            if (BatchUpdate(listModel))
            {
                return true;
            }
            throw new Exception("反审费用失败!");
        }
        #endregion
    }
}
