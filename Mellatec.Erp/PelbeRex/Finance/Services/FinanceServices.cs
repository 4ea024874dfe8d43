/*
 * Gives callers one entry point for finance work: fee-truck records, fee items, balance accounts,
 * remittances, customer account verifications, purchase-order settlements and closed-period
 * checks. Most methods hand their arguments to a BLL class and return its answer. The rest build
 * rows through PelbeRex_FinanceEntities or ErpEntities, or read the finance database with a raw
 * query. The settlement path runs from CreatePurchaseOrder2Settlement through
 * CreateSettlement2FinanceDetails. It adds a header and its detail rows to one ErpEntities context
 * and writes them with a single SaveChanges. The class keeps no mutable state; its properties only
 * read configuration or return fixed account ids.
 */
using PelbeRex.Finance.ServicesBLL;
using System;
using System.Collections.Generic;
using System.Configuration;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Data.Finance.SqlClient;
using System.Linq;
using System.Text;
using System.Data;
using Mellatec.Api;
using Mellatec.Trace.ServerSide;
using Mellatec.Server.Services;
using FeeTruck = Mellatec.Api.Domain.FeeTruck;
using Remittance = Mellatec.Api.Domain.Remittance;

namespace PelbeRex.Finance.Services
{
    public class FinanceServices : IFinanceService
    {
        /// <summary>
        /// 财务服务基础目录
        /// </summary>
        public string RootPath
        {
            get
            {
                // Reads the configured path on every get instead of caching it, so a configuration
                // reload is picked up on the next read.
                return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().FinanceManagementRootPath;
            }
        }

        /// <summary>
        /// This and the next five properties parse a constant string on every get, so each call
        /// returns the same fixed account id for its named account.
        /// </summary>
        public Guid SellerAccount
        {
            get
            {
                return Guid.Parse("D135F1D3-AC11-49AB-9F34-10E4893A649D");
            }
        }

        public Guid VCBRMBAccount
        {
            get
            {
                return Guid.Parse("5D2C382E-4F40-41CA-8CA4-C715065FEE20");
            }
        }

        public Guid VCBTHBAccount
        {
            get
            {
                return Guid.Parse("689619DC-D2EB-488B-8CC4-7B3117900444");
            }
        }

        public Guid VCBCEM_11
        {
            get
            {
                return Guid.Parse("3936E2E4-C567-4AF5-AE47-DFBCD7C51016");
            }
        }

        public Guid WarehousAccount
        {
            get
            {
                return Guid.Parse("227AB89C-EAAA-494C-B5D6-424930B80B07");
            }
        }

        public Guid CTWRMBAccount
        {
            get
            {
                return Guid.Parse("F944E60B-72D4-4EC5-8CC9-C5314EBA382D");
            }
        }

        /// <summary>
        /// 柜子账务
        /// </summary>
        /// <param name="feeTruck">柜子账务实体</param>
        /// <returns>成功1失败0</returns>
        public bool Create(FeeTruck feeTruck)
        {
            return FeeTruckBLL.Create(feeTruck);
        }

        /// <summary>
        /// 创建运费
        /// </summary>
        /// <param name="order">客户订单详情</param>
        /// <returns></returns>
        public bool CreateFeeByCustomerOrder(Mellatec.Data.SqlClient.CustomerOrder order, int UserId, string NativeName)
        {
            // The caller's user id and name are passed through unchanged to the BLL, which records
            // who created the fees.
            return FeeTruckBLL.CreateFeeByCustomerOrder(order, UserId, NativeName);
        }
        public bool BatchCreateFeeTruck(List<FeeTruck> list)
        {
            return FeeTruckBLL.BatchCreate(list);
        }

        /// <summary>
        /// 删除柜子账务
        /// </summary>
        /// <param name="UniqueId"></param>
        /// <returns></returns>
        public bool Delete(Guid UniqueId)
        {
            // The id is handed over in its string form. The method returns true once the call
            // returns without throwing, whatever the BLL reports.
            FeeTruckBLL.Delete(UniqueId.ToString());
            return true;
        }
        /// <summary>
        /// 更新柜子账务
        /// </summary>
        /// <param name="feeTruck"></param>
        /// <returns></returns>
        public bool Update(FeeTruck feeTruck)
        {
            return FeeTruckBLL.Update(feeTruck);
        }

        public IList<Mellatec.Api.Domain.FeeItems> GetFeeItems(int feeType)
        {
            // CHARINDEX keeps every non-deleted row whose FeeType text contains the digits of
            // feeType anywhere. For example, feeType 1 matches "1,3" and also "12". Rows with
            // DeletionStateCode 0 are the only ones returned.
            var strSql = string.Format("DeletionStateCode=0 and  Charindex('{0}',FeeType)>0", feeType.ToString());
            // int.MaxValue is passed as the first argument next to the filter. Results come back
            // ordered by DataIndex.
            var list = FeeItemsBLL.GetModelList(int.MaxValue, strSql, "DataIndex");
            return list;
        }

        public List<FeeTruckInfo> GetFeeList(string CustomerOrderNo, string PurchaseOrderNo, string BoxSerialNo, FinanceFeeTypes? FeeType, BusinessModels? BusinessMode, FinancePaymentTypes? PaymentType)
        {
            
            return FeeTruckBLL.GetFeeList(CustomerOrderNo, PurchaseOrderNo, BoxSerialNo, FeeType, BusinessMode, PaymentType);
        }
        /// <summary>
        /// 根据账户类型和关键ID获取账户UniqueId
        /// </summary>
        /// <param name="AccountType">账户类型</param>
        /// <param name="LinkId">关键 ID</param>

        public Guid GetBalanceAccountId(int AccountType, long LinkId)
        {
            return BalanceAccountsBLL.GetBalanceAccountId(AccountType, LinkId);
        }
        /// <summary>
        /// 创建账户信息
        /// </summary>
        /// <param name="AccountName">账户名称</param>
        /// <param name="PayPalTypeId">收支方式</param>
        /// <param name="AccountType">账户类型</param>
        /// <param name="Description">账户描述</param>
        /// <param name="SourceDataId">主唯一ID</param>
        /// <returns></returns>
        public bool CreateBalanceAccount(string AccountName, byte PayPalTypeId, byte AccountType, string Description, long SourceDataId)
        {
            // Writes the account directly through the finance entity context rather than through a
            // BLL class. The context is disposed when the method returns.
            using (PelbeRex_FinanceEntities db = new PelbeRex_FinanceEntities())
            {
                var model = new BalanceAccount();
                // AccountId and UniqueId each get their own new Guid, so the two columns never
                // hold the same value for a row.
                model.AccountId = Guid.NewGuid();
                model.AccountName = AccountName;
                model.PayPalTypeId = PayPalTypeId;
                model.AccountType = AccountType;
                model.Description = Description;
                model.LinkId = SourceDataId;
                // The creator and modifier are recorded as user 0 named "System" rather than the
                // current user.
                model.CreatedById = 0;
                model.CreatedByName = "System";
                model.CreatedOn = DateTime.Now;
                model.ModifiedById = 0;
                model.ModifiedByName = "System";
                model.ModifiedOn = DateTime.Now;
                model.UniqueId = Guid.NewGuid();
                model.DeletionStateCode = 0;
                db.BalanceAccounts.AddObject(model);
                // The result is true when SaveChanges reports at least one written row, and false
                // otherwise.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 获取费用项科目表达式
        /// </summary>
        /// <param name="FeeItemId">费用项ID</param>
        /// <param name="BorrowingType">借贷类型</param>
        public string GetAccountTitle(int FeeItemId, int BorrowingType)
        {
            return FeeAccountRelationBLL.GetAccountTitle(FeeItemId, BorrowingType);
        }

        /// <summary>
        /// 创建转账信息
        /// </summary> 
        /// <param name="CustomerOrderNo">客户订单编号</param>
        /// <param name="PurchaseOrderNo">采购编号</param>
        /// <param name="PayAccount">款项支付账户</param>
        /// <param name="IncomeAccount">收款账户</param>
        /// <param name="RemittanceOn">汇款时间</param>
        /// <param name="RemittanceBank">汇款银行</param> 
        /// <param name="RemittanceAmount">汇款金额</param>
        /// <param name="AgencyFee">汇款手续费</param>
        /// <param name="WaterOrderNo">水单编号</param>
        /// <param name="Operator">操作人</param>
        public int CreateRemittances(string CustomerOrderNo, string PurchaseOrderNo, Guid PayAccount, Guid IncomeAccount, DateTime RemittanceOn, string RemittanceBank, decimal RemittanceAmount, decimal AgencyFee, string WaterOrderNo, string Operator)
        {
            // Any null or empty text argument stops the call before the BLL is reached. The Guid
            // accounts, the dates and the amounts are not checked here.
            if (string.IsNullOrEmpty(CustomerOrderNo)
                || string.IsNullOrEmpty(PurchaseOrderNo)
                || string.IsNullOrEmpty(RemittanceBank)
                || string.IsNullOrEmpty(WaterOrderNo)
                || string.IsNullOrEmpty(Operator)
             )
            {
                // Returns 2 to signal missing text input. Every other value comes from
                // RemittanceBLL.CreateRemittances.
                return 2;
            }
            // The acting user's id and native name come from MellatecContext.Current, so this call
            // needs a current user context.
            return RemittanceBLL.CreateRemittances(CustomerOrderNo, PurchaseOrderNo, PayAccount, IncomeAccount, RemittanceOn, RemittanceBank, RemittanceAmount, AgencyFee, WaterOrderNo, Operator, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName);
        }


        public bool CreateCustomerAccountVerifyRemittance(long CustomerId, string CustomerCode, long AccountId, string AccountName, string AccountNo, long BankId, string BankName, decimal RemittanceAmount,long UserId,string UserName)
        {
            bool result = false;
            // A zero or negative customer, account or bank id, or a zero or negative amount,
            // returns false without touching the database.
            if (CustomerId <= 0 || RemittanceAmount <= 0 || AccountId <= 0 || BankId <= 0)
            {
                return result;
            }
            try
            {
                using (PelbeRex_FinanceEntities db = new PelbeRex_FinanceEntities())
                {
                    var model = new PelbeRex.Data.Finance.SqlClient.CustomerAccountVerifyRemittance();
                    model.VerifyID = Guid.NewGuid();
                    model.CustomerId = CustomerId;
                    model.CustomerCode = CustomerCode;
                    model.AccountId = AccountId;
                    model.AccountName = AccountName;
                    model.AccountNo = AccountNo;
                    model.BankId = BankId;
                    model.BankName = BankName;
                    model.VerifyAmount = RemittanceAmount;
                    // A new verification starts with status 1. GetCustomerAccountVerify later
                    // reads RemittancesStatuId back as a byte.
                    model.RemittancesStatuId = 1;
                    model.UniqueId = Guid.NewGuid();
                    model.DeletionStateCode = 0;
                    // The creator and modifier fields are filled from
                    // MellatecContext.Current.User.
                    model.CreatedById = MellatecContext.Current.User.UserId;
                    model.CreatedByName = MellatecContext.Current.User.NativeName;
                    model.CreatedOn = DateTime.Now;
                    model.ModifiedById = MellatecContext.Current.User.UserId;
                    model.ModifiedByName = MellatecContext.Current.User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    // CreatedAt and ModifiedAt both record the machine name from
                    // Constants.MachineName.
                    model.CreatedAt = Constants.MachineName;
                    model.ModifiedAt = Constants.MachineName;
                    db.CustomerAccountVerifyRemittances.AddObject(model);
                    // Returns true once at least one row is saved. A save that writes nothing
                    // falls through to return false.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }
                    return result;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged with their message and stack trace through Instance.Info
                // and then swallowed, so the caller sees false instead of an error.
                Instance.Info("创建客户账户汇款信息", ex.Message + "," + ex.StackTrace); 
            }

            return result;
        }

        public Mellatec.Api.Domain.CustomerAccountVerifyRemittance GetCustomerAccountVerify(long CustomerId, long AccountId)
        {
            StringBuilder sb = new StringBuilder();
            // Selects the single newest verification for this customer and account, ranked by
            // remittanceson descending. Rows whose remittanceson is null are skipped, so a
            // verification not yet remitted is never returned.
            sb.AppendFormat("select top 1 * from dbo.customeraccountverifyremittance where customerid={0} and accountid={1} and remittanceson is not null order by remittanceson desc", CustomerId,AccountId);
            DataTable dt = new DataTable();
            dt = Mellatec.Data.SqlClient.DB.GetData(sb.ToString(), Mellatec.Data.SqlClient.DB.DataBase.Finance);
            // The model is allocated before the row check. When no row is found it is discarded
            // and null is returned.
            Mellatec.Api.Domain.CustomerAccountVerifyRemittance model = new Mellatec.Api.Domain.CustomerAccountVerifyRemittance();
            if (dt.Rows.Count > 0)
            {
                model.VerifyID = Guid.Parse(dt.Rows[0]["VerifyID"].ToString());
                model.CustomerId = long.Parse(dt.Rows[0]["CustomerId"].ToString());
                model.CustomerCode = dt.Rows[0]["CustomerCode"].ToString();
                model.AccountId = long.Parse(dt.Rows[0]["AccountId"].ToString());
                model.AccountName = dt.Rows[0]["AccountName"].ToString();
                model.AccountNo = dt.Rows[0]["AccountNo"].ToString();
                model.BankId =long.Parse(dt.Rows[0]["BankId"].ToString());
                model.BankName = dt.Rows[0]["BankName"].ToString();
                model.VerifyAmount = decimal.Parse(dt.Rows[0]["VerifyAmount"].ToString());
                // RemittancesOn, WaterOrderNo, Operator and Remark map DBNull to null. Every other
                // column is parsed from its string form.
                model.RemittancesOn = dt.Rows[0]["RemittancesOn"] == DBNull.Value ? null : DateTime.Parse(dt.Rows[0]["RemittancesOn"].ToString());
                model.WaterOrderNo =dt.Rows[0]["WaterOrderNo"]==DBNull.Value?null: dt.Rows[0]["WaterOrderNo"].ToString();
                model.Operator = dt.Rows[0]["Operator"] == DBNull.Value ? null : dt.Rows[0]["Operator"].ToString();
                model.RemittancesStatuId = byte.Parse(dt.Rows[0]["RemittancesStatuId"].ToString());
                model.Remark = dt.Rows[0]["Remark"] == DBNull.Value ? null : dt.Rows[0]["Remark"].ToString();
                return model;
            }
            return null;
        }

        /// <summary>
        /// 获取采购单转账信息
        /// </summary>
        /// <param name="CustomerOrderNo">客户订单编号</param>
        /// <param name="PurchaseOrderNo">采购单编号</param>
        public List<Remittance> GetRemittanceList(string CustomerOrderNo, string PurchaseOrderNo)
        {
            return RemittanceBLL.GetRemittanceList(CustomerOrderNo, PurchaseOrderNo);
        }

        public bool CreatePurchaseOrder2Settlement(long purchase_order_id,string user_name,long user_id)
        {
            try{
            using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Each check below throws an Exception with a user-facing message. The outer catch
                // turns it into a plain Exception carrying only that message.
                var purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purchase_order_id);
                if (purchaseOrder == null)
                {
                    throw new Exception("在系统中未找到对应的单号");
                }
                // An order with no type id passes this check. Only orders with a type id other
                // than ShopCooperation are turned away.
                if (purchaseOrder.PurchaseOrderTypeId.HasValue && purchaseOrder.PurchaseOrderTypeId != (byte)(PurchaseOrderTypes.ShopCooperation))
                {
                    throw new Exception("该订单不是商家合作单，不用结算");
                }
                // The order itself must be in Review status before it can be settled.
                if (purchaseOrder.PurchaseGoodsStatuId != (byte)(PurchaseGoodsStatus.Review))
                {
                    throw new Exception("该订单还完成，不用结算");
                }
                var shop = purchaseOrder.Shop;
                if (shop.CustomerId==null)
                {
                    throw new Exception("未找到对应的customerid");
                }
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId ==shop.CustomerId.Value);
                if (customer == null)
                {
                    throw new Exception("未找到商家店铺信息");
                }
                // This is a deferred query over the order's items. Count() enumerates it once to
                // reject an order with no Review items, and the loop below enumerates it again.
                var detailList = purchaseOrder.PurchaseItems.Where(p => p.PurchaseItemGoodsStatuId == (byte)(PurchaseGoodsStatus.Review));
                if (detailList.Count() == 0)
                {
                    throw new Exception(string.Format("订单号：{0} 未找到订单详情，请处理。",purchaseOrder.PurchaseOrderNo));
                }
                // Links the purchase order to its customer order by order number. The settlement
                // takes its WebsiteId and CustomerOrderNo from that customer order.
                var po = db.CustomerOrders.FirstOrDefault(p =>p.OrderNo==purchaseOrder.CustomerOrderNo);
                if (po == null)
                {
                    throw new Exception("未找到会员订单信息");
                }
                // The shop's own service-charge percentage is used first. When the shop has none,
                // the ServiceCharge app setting is parsed as a decimal.
                decimal? ServiceCharge = shop.ServiceCharge;
                if (!ServiceCharge.HasValue)
                {
                    ServiceCharge = decimal.Parse(ConfigurationManager.AppSettings["ServiceCharge"].ToString());
                }
                if (!ServiceCharge.HasValue)
                {
                    throw new Exception(string.Format("店铺：{0}费率比例为空，请设置", shop.ShopName));
                }
                
                // The header is added to the context below, but nothing is written until the
                // single SaveChanges at the end. A throw on any later check leaves no settlement
                // saved.
                var po2s = new PurchaseOrder2Settlements()
                {
                    SettlementId = Guid.NewGuid(),
                    SerialNo = DB.GetSequenceNo<string>("PurchaseOrder2Settlements", "SerialNo"),
                    WebsiteId=po.WebsiteId,
                    PurchaseOrderNo = purchaseOrder.PurchaseOrderNo,
                    CustomerOrderNo = po.OrderNo,
                    ShopId = purchaseOrder.ShopId,
                    CurrencyCode = customer.DefaultCurrencyCode,
                    SettlementOn = DateTime.Now,
                    CreatedOn = DateTime.Now,
                    CreatedById = user_id,
                    CreatedByName = user_name,
                    ModifiedById = user_id,
                    ModifiedByName = user_name,
                    ModifiedOn = DateTime.Now,
                    UniqueId = Guid.NewGuid(),
                    StatuId = (byte)PO2SStatus.Review,
                    ServiceCharge = ServiceCharge,
                };
                db.PurchaseOrder2Settlements.AddObject(po2s);
                // total gathers the gross amount (item costs plus domestic freight) before the
                // service fee is taken off.
                decimal total=default(decimal);
                foreach (var item in detailList)
                {
                    // Items with zero or negative quantity or price are skipped and add no detail
                    // row. An item at quantity 2 and price 50 adds 100 to total and records 100 as
                    // a debit.
                    if (item.PurchaseItemGoodsStatuId == (byte)PurchaseGoodsStatus.Review&&item.PurchaseQuantity>0&&item.PurchasePrice>0)
                    {
                        total += item.PurchaseQuantity * item.PurchasePrice;
                        // Purchase cost is passed in the debit position, with the credit argument
                        // set to null.
                        CreateSettlement2FinanceDetails(db, po2s.SettlementId, item.PurchaseItemId, Mellatec.Api.Enums.FeeItems.GXPurchaseCost, null, item.PurchasePrice*item.PurchaseQuantity, customer.DefaultCurrencyCode, po2s.CreatedOn);
                    }
                }
                //柜中国内运费
                if (purchaseOrder.Cn2CnFreightAmount > 0)
                {
                    // Domestic freight is added to the gross total and recorded as a debit with no
                    // purchase item id.
                    total += purchaseOrder.Cn2CnFreightAmount;
                    CreateSettlement2FinanceDetails(db, po2s.SettlementId, null,Mellatec.Api.Enums.FeeItems.DomesticDelivery, null, purchaseOrder.Cn2CnFreightAmount,customer.DefaultCurrencyCode, po2s.CreatedOn);
                }
                // The order is marked settled only in memory. The flag is saved together with the
                // settlement rows or not at all.
                purchaseOrder.IsSettlement = true;
                if (total <= 0)
                {
                    throw new Exception(string.Format("订单号：{0} 总金额小于等于0，请处理。", purchaseOrder.PurchaseOrderNo));
                }
                //结算服务费
                var serviceAmount=Mellatec.Api.AmountCurrencyConvert.UnitPrice(total*ServiceCharge.Value/100,customer.DefaultCurrencyCode);
                // The fee is total times ServiceCharge over 100, passed through
                // AmountCurrencyConvert.UnitPrice for the customer's currency. For example, items
                // worth 100 and 30 plus freight 20 make 150, and a charge of 5 gives 150 × 5 / 100
                // = 7.5 before conversion.
                if (serviceAmount <= 0)
                {
                    throw new Exception(string.Format("订单号：{0} 结算服务费金额等于0，请处理。", purchaseOrder.PurchaseOrderNo));
                }
                // The service fee is recorded in the credit position, the opposite side from the
                // costs.
                CreateSettlement2FinanceDetails(db, po2s.SettlementId, null,Mellatec.Api.Enums.FeeItems.SettlementServiceFeeX,serviceAmount, null, customer.DefaultCurrencyCode, po2s.CreatedOn);
                // The net amount is gross minus the fee. In the example that is 150 − 7.5 = 142.5,
                // subject to the converted fee value.
                total-=serviceAmount;
                if (total <= 0)
                {
                    throw new Exception(string.Format("订单号：{0} 结算完的总金额小于等于0，请处理。", purchaseOrder.PurchaseOrderNo));
                }
                // Amount stores the net figure, not the gross total.
                po2s.Amount = total;
                // Saves the header, all detail rows and the IsSettlement flag in one SaveChanges
                // call.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                return false;
            }

            }catch(Exception ex){
                // Rethrows as a new Exception with only the message, so callers get the Chinese
                // text of the check that failed.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds a single detail row to the caller's context. The caller must call SaveChanges on
        /// that context for the row to be written.
        /// </summary>
        public bool CreateSettlement2FinanceDetails(Mellatec.Data.SqlClient.ErpEntities db,Guid settlement_id, long? purchase_item_id, Mellatec.Api.Enums.FeeItems feeitem, decimal? credit, decimal? debit,string currency_code,DateTime operation_on)
        {
            var s2f = new Mellatec.Data.SqlClient.Settlement2FinanceDetails
            {
                ID = Guid.NewGuid(),
                SettlementId = settlement_id,
                PurchaseItemId = purchase_item_id,
                FeeItem = (byte)feeitem,
                Credit = credit,
                Debit = debit,
                CurrencyCode=currency_code,
                OperationOn=operation_on
            };
            // Nothing is saved here, so the method returns true whether or not a later save
            // succeeds.
            db.Settlement2FinanceDetails.AddObject(s2f);
            return true;
        }

        /// <summary>
        /// Returns true when the operation time falls after the latest close, and throws
        /// MellatecException (codes 100 and 152) in the given language when it does not.
        /// </summary>
        public bool CheckFinanceCloseAccount(FinanceCloseType type, DateTime operation_time,int? website_id,string language)
        {
            using (ErpEntities MellatecDB = new ErpEntities())
            {
                // A null website_id drops the website filter and matches close records for every
                // site. Only active, non-deleted records of the given close type count, and the
                // latest CloseTime wins.
                var fca = MellatecDB.FinanceCloseAccounts.Where(p => (website_id.HasValue ? p.WebsiteId == website_id.Value : true) && p.CloseTypeId == (int)type && p.DeletionStateCode == 0 && p.StatuId == (byte)InUseStatus.active).OrderByDescending(p => p.CloseTime).FirstOrDefault();
                if (fca != null)
                {
                    // A time exactly equal to the close time counts as inside the closed period
                    // and is rejected.
                    if (operation_time <= fca.CloseTime)
                    {
                        throw new Mellatec.MellatecException(100,152, (int)MellatecServices.Service, language);
                    }
                    return true;
                }
                else
                {
                    // With no active close record for this type, every operation time is allowed.
                    return true;
                }
            }
        }
    }
}
