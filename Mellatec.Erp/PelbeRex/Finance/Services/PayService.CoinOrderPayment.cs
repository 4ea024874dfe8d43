/*
 * Charges a customer's store-value balance for a recharge order and returns the balance entry that
 * records the charge. The customer must exist and not be locked, and the order number must exist
 * in the recharge order table. The method then rejects repeat payment and insufficient balance,
 * adds an order record and a consume entry to the context, and, only when asked, saves and writes
 * a finance item detail. Every pending change lives in the caller's context, so with save_changes
 * false the caller must save it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Redis;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Finance.Services
{
    public partial class PayService : IPayService

    {
        #region 20181206

        public CustomerOrderPaymentsListGetResponse PayForCoinOrder(ErpEntities db, long customer_id, string recharge_order_no, decimal amount, long audited_by_id, string audited_by_name, bool save_changes)
        {
            // Bundles the two lookup keys into one object, which the queries below read in place
            // of the parameters.
            var rule = new
                {
                    customer_id = customer_id ,
                    recharge_order_no = recharge_order_no 
                };

            var rtn = new CustomerOrderPaymentsListGetResponse();
            var c = db.Customers.FirstOrDefault(o => o.CustomerId == rule.customer_id);
            if (c == null)
            {
                throw new MellatecException(300, (int) ErrorCode.E_300_CUSTOMERID_IS_ERROR,1);
            }
            if (c.IsLock)
            {
                throw new MellatecException(100, (int) ErrorCode.E_100_FORBID_USER,11, c.Language, c.CustomerCode);
            }
            StringBuilder zp = new StringBuilder();
            // A null order number becomes empty, and each single quote is doubled so the value
            // stays inside the SQL string literal.
            zp.AppendFormat(@"select  Id,OrderNumber,Amount  from [Reward].[dbo].[AppRechargeOrders] where OrderNumber='{0}'", (rule.recharge_order_no ?? string.Empty).Replace("'", "''"));
            DataTable AppRecharge = DB.GetData(zp.ToString(), DB.DataBase.Refund);
            if (AppRecharge.Rows.Count > 0)
            {
                // Only the first matching row is used, and its Amount column is parsed as a
                // decimal.
                decimal Appamount = decimal.Parse(AppRecharge.Rows[0]["Amount"].ToString());
                // A passed amount at or below the recorded amount is raised to it: passing 30
                // against a recorded 50 charges 50, but passing 70 keeps 70.
                if (amount <= Appamount)
                {
                    amount = Appamount;
                }
            }
            else
            {
                // An order number with no recharge row stops the payment before anything is added
                // to the context.
                throw new MellatecException(300, (int) ErrorCode.E_300_ORDERNO_IS_ERROR,6, c.Language, rule.recharge_order_no);
            }
            var totalAmount = DataTypeHelper.GetDecimal(amount);
            
            // Tracks the order number with a fresh id, creation time and operator name; it is
            // persisted only by a later SaveChanges.
            var order2distincts = new Order2Distincts
            {
                UniqueId = Guid.NewGuid(),
                OrderNo = rule.recharge_order_no, 
                CreatedOn = DateTime.Now,
                CreatedByName = audited_by_name
            };
            db.Order2Distincts.AddObject(order2distincts);
            
            var payAmount = totalAmount;
            var payed = 0.0M;
            // Zero or negative amounts skip the checks and the charge, but still reach the save
            // step below.
            if (payAmount > 0.0M)
            {
                try
                {
                    var details = db.BalanceDetails.Where(b =>
                        b.OrderNo == rule.recharge_order_no && b.Pay > 0 && b.PaymentModeId == (byte) PaymentModes.StoreValue);

                    if (details != null && details.Count() > 0)
                    {
                        // Rejects the order when earlier store-value payments already cover it:
                        // prior 50 against 50 throws, while prior 30 against 50 goes on.
                        if (details.Sum(f => f.Pay) >= payAmount)
                            throw new MellatecException(300, (int) ErrorCode.E_300_Repeat_Pay,55, c.Language);
                    }
                }
                catch (MellatecException)
                {
                    // Business errors pass through, but any other failure is only logged and the
                    // repeat check is skipped.
                    throw;
                }
                catch (Exception e)
                {
                    Mellatec.Trace.ServerSide.Instance.Info("订单付款检查是否重复付款", e.Message + "," + e.StackTrace);
                }

                var creditBalance = Mellatec.Kernel.GetService<ICustomerBalanceService>().
                    GetCustomerBalance(c.CustomerId, c.DefaultCurrencyCode);
                // Available funds are balance plus credit amount: balance 20 with credit 100
                // allows 120, so paying 150 fails the second check.
                if (creditBalance + c.CreaditAmount <= 0 && payAmount > 0)
                    throw new MellatecException(300, (int) ErrorCode.E_300_InsufficientBalance,12, c.Language, c.DefaultCurrencyCode);
                if (creditBalance + c.CreaditAmount - payAmount < 0)
                    throw new MellatecException(300, (int) ErrorCode.E_300_InsufficientBalance,13, c.Language);

                payed = payAmount;
                if (payed > 0.0M)
                {
                    // Adds the consume entry for the full amount with the order number as
                    // reference, which the repeat check and the lookup after saving then find.
                    Mellatec.Kernel.GetService<ICustomerBalanceService>().Consume(db, c.FrontWebsiteId, c.CustomerId, c.CustomerName, PaymentModes.StoreValue,
                        payed, 0, c.DefaultCurrencyCode, rule.recharge_order_no);
                }
                
            }
            if (save_changes)
            {
                // When the first save writes no rows, the caller gets null.
                if (db.SaveChanges() > 0)
                {
                    var list = new List<PaymentDetail>();
                    //写新版财务-直销订单付款
                    try
                    {
                        // Reads the newest store-value balance entry for this order, the one this
                        // payment produced.
                        var balanceModel = db.BalanceDetails.Where(o => o.OrderNo == rule.recharge_order_no && o.Pay > 0 && o.PaymentModeId == (byte) PaymentModes.StoreValue)
                            .OrderByDescending(o => o.CreatedOn).FirstOrDefault();
                        if (balanceModel != null)
                        {
                            // Records the charged amount under the charge id of the entry found
                            // above.
                            Mellatec.Kernel.GetService<IFinanceAmountsServices>().CreateBalanceItemDetail(
                                db,balanceModel.ChargeId, payed,
                                null, Convert.ToByte(1), c.DefaultCurrencyCode, null, balanceModel.CreatedOn);

                            list.Add(new PaymentDetail
                            {
                                CreatedById = balanceModel.CreatedById,
                                CreatedByName = balanceModel.CreatedByName,
                                CreatedOn = balanceModel.CreatedOn,
                                CurrencyCode = balanceModel.CurrencyCode,
                                OrderNo = balanceModel.OrderNo,
                                Pay = balanceModel.Pay,
                                SerialNo = balanceModel.SerialNo,
                                UniqueId = balanceModel.UniqueId
                            });
                        }
                        db.SaveChanges();
                    }
                    catch (Exception e)
                    {
                        // A failure here is only logged, so the payment stays saved and the
                        // response may carry an empty list.
                        Mellatec.Trace.ServerSide.Instance.Fatal("支付订单成功，纳入新版财务失败", e);
                    }
                    
                    rtn.Details = list;
                    return rtn;
                }
                return null;
            }
            // With save_changes false, nothing is saved and the pending entries stay in the
            // caller's context.
            return null;
        }

        #endregion
    }
}
