/*
 * Creates and reads remittance records in the finance database, and exposes paged supplier and
 * customer remittance lists from RemittancesDAL. CreateRemittances and GetRemittanceList each open
 * their own PelbeRex_FinanceEntities context. Each catches any exception, logs it through the
 * server-side trace at Info level, and falls back to a neutral result (0, or the list built so
 * far) instead of throwing. GetRemittanceList converts the stored entities into the
 * Mellatec.Api.Domain.Remittance type for callers.
 */
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PelbeRex.Finance.ServicesBLL
{
    public class RemittanceBLL
    {
        /// <summary>
        /// Shared by the static list methods and by the instance method GetAccounts.
        /// </summary>
        private static readonly RemittancesDAL dal = new RemittancesDAL();

        /// <summary>
        /// 生成汇款记录.  
        /// </summary>
        /// <param name="CustomerOrderNo">客户编号</param>
        /// <param name="PurchaseOrderNo">采购编号</param>
        /// <param name="PayAccount">支付账户</param>
        /// <param name="IncomeAccount">收款账户</param>
        /// <param name="RemittanceOn">汇款时间</param>
        /// <param name="RemittanceBank">汇款银行</param>
        /// <param name="RemittanceAmount">汇款金额</param>
        /// <param name="AgencyFee">代理费</param>
        /// <param name="WaterOrderNo">流水号编号</param>
        /// <param name="Operator">操作人</param>
        /// <param name="UserId"></param>
        /// <param name="NativeName"></param>
        /// <returns></returns>
        public static Int32 CreateRemittances(string CustomerOrderNo, string PurchaseOrderNo, Guid PayAccount, Guid IncomeAccount,
            DateTime RemittanceOn, string RemittanceBank, decimal RemittanceAmount,
            decimal AgencyFee, string WaterOrderNo, string Operator, long UserId,String NativeName)
        {
            // Returns 1 only when SaveChanges reports at least one written row. A failed save or
            // any exception leaves 0, so callers should test for 1 rather than expect an
            // exception.
            Int32 ret = 0;
            using (PelbeRex_FinanceEntities db = new PelbeRex_FinanceEntities())
            {
                try
                {

                    Remittance re = new Remittance();
                    // RemittanceId and UniqueId both get fresh Guids, so calling this twice with
                    // the same arguments stores two separate records.
                    re.RemittanceId = Guid.NewGuid();
                    re.CustomerOrderNo = CustomerOrderNo;
                    re.PurchaseOrderNo = PurchaseOrderNo;
                    re.PayAccount = PayAccount;
                    re.IncomeAccount = IncomeAccount;
                    re.RemittanceBank = RemittanceBank;
                    re.RemittanceOn = RemittanceOn;
                    re.WaterOrderNo = WaterOrderNo;
                    re.Amount = RemittanceAmount;
                    re.AgencyFee = AgencyFee;
                    re.Operator = Operator;
                    re.CreatedById = UserId;
                    re.CreatedByName = NativeName;
                    re.CreatedOn = DateTime.Now;
                    re.ModifiedById = UserId;
                    re.ModifiedByName = NativeName;
                    re.ModifiedOn = DateTime.Now;
                    // DeletionStateCode 0 marks the record as live, and GetRemittanceList only
                    // returns rows with this value.
                    re.DeletionStateCode = 0;
                    re.UniqueId = Guid.NewGuid();

                    db.Remittances.AddObject(re);
                    if (db.SaveChanges() > 0)
                    {
                        ret = 1;
                    }
                }
                catch (Exception ex)
                {
                    // The message and stack trace are logged and the exception is swallowed, after
                    // which the method returns 0.
                    Mellatec.Trace.ServerSide.Instance.Info("新增汇款信息:" + ex.Message + ex.StackTrace);
                }
            }
            return ret;
        }



        /// <summary>
        /// 获得生成汇款记录.  
        /// </summary>
        /// <param name="CustomerOrderNo">客户编号</param>
        /// <param name="PurchaseOrderNo">采购编号</param>
        /// <returns></returns>
        public static List<Mellatec.Api.Domain.Remittance> GetRemittanceList(string CustomerOrderNo, string PurchaseOrderNo)
        {
            List<Mellatec.Api.Domain.Remittance> list = new List<Mellatec.Api.Domain.Remittance>();
            // When neither key is given, an empty list is returned without touching the database,
            // so a call can never list every remittance.
            if (string.IsNullOrEmpty(CustomerOrderNo) && string.IsNullOrEmpty(PurchaseOrderNo))
            {
                return list ;
            }

            try
            {
                using (PelbeRex_FinanceEntities db = new PelbeRex_FinanceEntities())
                {
                    // An empty key disables its own filter. Passing only PurchaseOrderNo matches
                    // every live row with that purchase number, whatever its customer number;
                    // passing both requires both to match.
                    List<PelbeRex.Data.Finance.SqlClient.Remittance> L = db.Remittances.Where(o =>
                        o.DeletionStateCode == 0 && (string.IsNullOrEmpty(CustomerOrderNo) ? true : o.CustomerOrderNo == CustomerOrderNo)
                        && (string.IsNullOrEmpty(PurchaseOrderNo) ? true : o.PurchaseOrderNo == PurchaseOrderNo)).ToList();
                    if(L != null && L.Count>0)
                    {
                        foreach(PelbeRex.Data.Finance.SqlClient.Remittance re in L)
                        {
                            Mellatec.Api.Domain.Remittance r = new Mellatec.Api.Domain.Remittance();
                            r.RemittanceId = re.RemittanceId;
                            r.CustomerOrderNo = re.CustomerOrderNo;
                            r.PurchaseOrderNo = re.PurchaseOrderNo;
                            // PayAccount and IncomeAccount are nullable in the stored entity. When
                            // either is null, the domain object's property keeps its default
                            // value.
                            if(re.PayAccount.HasValue)
                            {
                                r.PayAccount = re.PayAccount.Value;
                            }
                            if (re.IncomeAccount.HasValue)
                            {
                                r.IncomeAccount = re.IncomeAccount.Value;
                            }
                           
                            r.RemittanceOn = re.RemittanceOn;
                            r.RemittanceBank = re.RemittanceBank;
                            r.WaterOrderNo = re.WaterOrderNo;
                            r.Operator = re.Operator;
                            r.CreatedById = re.CreatedById;
                            r.CreatedByName = re.CreatedByName;
                            r.CreatedOn = re.CreatedOn;
                            r.ModifiedById = re.ModifiedById;
                            r.ModifiedByName = re.ModifiedByName;
                            r.DeletionStateCode = re.DeletionStateCode;
                            r.UniqueId = re.UniqueId;

                            list.Add(r);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller gets whatever was added to the
                // list before the failure, which may be nothing.
                Mellatec.Trace.ServerSide.Instance.Info("获得汇款信息列表:" + ex.Message + ex.StackTrace);
            }
            return list;
        }

        /// <summary>
        /// 供应商汇款列表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public static DataSet BusinessRemittancesList(Int32 PageSize, Int32 PageIndex, string strWhere, string filedOrder)
        {
            return dal.BusinessRemittancesList(PageSize, PageIndex, strWhere, filedOrder);
        }

        /// <summary>
        /// 客户汇款列表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public static DataSet CustomerAccountRemittanceList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.CustomerAccountRemittanceList(PageSize, PageIndex, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取账户
        /// </summary>
        /// <returns></returns>
        public DataSet GetAccounts()
        {
            return dal.GetAccounts();
        }
    }
}
