/*
 * Records and deletes purchase orders in the Erp database. RecordPurchaseOrderTrace builds an
 * insert of one row into [trade].[PurchaseOrderTraces] for the current user. DeletePurchaseOrder
 * checks whether a purchase order may be removed, hands the local removal to Delete and may cancel
 * the matching order on the remote purchasing account. Delete changes and removes entities in the
 * shared ErpEntities context, and DeletePurchaseOrder saves that context only at the end. As a
 * result, a refusal thrown before that save commits none of the local changes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using PelbeRex.Orders.Core;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Framework.Trace;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;

namespace PelbeRex.Orders.Services
{
    public class PurchaseOrderService :IPurchaseOrderService
    {
        /// <summary>
        /// Null param values become empty strings through Convert.ToString, and a null operator
        /// name or remark is replaced with an empty string. The timestamp is local time, and each
        /// row gets a fresh UniqueId. Rows are keyed by purchase order id in OrderId, the same
        /// column Delete uses to clear traces.
        /// </summary>
        public void RecordPurchaseOrderTrace(long purchase_order_id, MessageFormats message_format, object param_1, object param_2, object param_3, object param_4, object param_5, string remark)
        {
            DB.ExecuteNonQuery(@"INSERT INTO [trade].[PurchaseOrderTraces]
           ([OrderId]
           ,[OrderTraceMessageFormatId]
           ,[OperatorId]
           ,[OperatorName]
           ,[Param1]
           ,[Param2]
           ,[Param3]
           ,[Param4]
           ,[Param5]
           ,[Remark]
           ,[CreateOn]
           ,[UniqueId])
     VALUES(@OrderId,@OrderTraceMessageFormatId,@OperatorId,@OperatorName,@Param1,@Param2,@Param3,@Param4,@Param5,@Remark,@CreateOn,@UniqueId)",
                DB.DataBase.Erp,
                new SqlParameter("@OrderId", purchase_order_id),
                new SqlParameter("@OrderTraceMessageFormatId", (long)message_format),
                new SqlParameter("@OperatorId", MellatecContext.Current.User.UserId),
                new SqlParameter("@OperatorName", (object)MellatecContext.Current.User.NativeName ?? string.Empty),
                new SqlParameter("@Param1", Convert.ToString(param_1)),
                new SqlParameter("@Param2", Convert.ToString(param_2)),
                new SqlParameter("@Param3", Convert.ToString(param_3)),
                new SqlParameter("@Param4", Convert.ToString(param_4)),
                new SqlParameter("@Param5", Convert.ToString(param_5)),
                new SqlParameter("@Remark", (object)remark ?? string.Empty),
                new SqlParameter("@CreateOn", DateTime.Now),
                new SqlParameter("@UniqueId", Guid.NewGuid()));
        }

        public bool DeletePurchaseOrder(Guid purchase_order_unique_id)
        {
            using (var db = new ErpEntities())
            {
                // The account is loaded together with the order because its NeedSystemSyncOrders
                // flag decides whether the remote cancel below runs.
                var po = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(o => o.UniqueId == purchase_order_unique_id);
                if(po == null)
                {
                    throw new Exception("采购订单不存在，请重新检索数据");
                }

                if(db.ReturnOrders.FirstOrDefault(p=>p.PurchaseOrderNo == po.PurchaseOrderNo) != null)
                {
                    throw new Exception("采购订单：" + po.PurchaseOrderNo + "不能删除，请先删除退货退款的记录，再执行此操作。");
                }

                //检查补款
                var z = from a in db.PurchaseItems
                        from b in db.CustomerOrderItems
                        where a.OrderGoodId == b.ItemId
                        && a.PurchaseOrderId == po.PurchaseOrderId
                        select new
                        {
                            b.ItemId,
                            b.Status
                        };
                // Purchase lines are matched to customer order items through OrderGoodId = ItemId,
                // and any matching item at status 4 blocks the deletion.
                if (z.ToList().Any(p => p.Status == 4))
                {
                    throw new Exception("采购订单：" + po.PurchaseOrderNo + "不能删除，请先取消补款记录，再执行此操作。");
                }


                // Evaluated before Delete runs. It is true only when the account syncs orders, the
                // mall id is 1 or 2, and DORNEVELOrderNo is not empty.
                var isPurchaseAccountNeedSyncToTaoWorld = (po.MallAgentAccount.NeedSystemSyncOrders) && (new [] { 1, 2 }).Contains(po.MallId) && !string.IsNullOrEmpty(po.DORNEVELOrderNo);

                // Financial statuses up to 2 are accepted; anything higher throws before any
                // entity has been changed.
                if (po.PurchaseFinancialStatuId <= 2)
                {
                    Delete(po.PurchaseOrderId, db, po);
                }else
                    throw new Exception("只有“未付款”的采购订单才能删除。");

                // 删除淘宝退款信息;
                db.PurchaseOrder2OutTrades.Where(p => p.PurchaseOrderId == po.PurchaseOrderId)
                    .ToList()
                    .ForEach(p =>
                    {
                        db.PurchaseOrder2OutTrades.DeleteObject(p);
                    });

                if (isPurchaseAccountNeedSyncToTaoWorld)
                {
                    //同时取消采购单
                    // remote cancel
                    var result = Mellatec.Kernel.GetService<ITaobaoPurchaseService>().GetPurchaseOrder(po.MallAgentAccountsId, po.DORNEVELOrderNo, false);
                    // The remote order is fetched first. If its status is Paid, Paying, InTransit
                    // or Completed, this throw happens before SaveChanges, so the local deletions
                    // marked above are never committed.
                    if (new List<string> { "Paid", "Paying", "InTransit", "Completed" }.Contains(result.Status))
                    {
                        throw new Exception("采购订单：" + po.PurchaseOrderNo + "不能删除，请去自动采购后台检查订单状态。");
                    }
                    Kernel
                        .GetService<ITaobaoPurchaseService>()
                        .CancelOrder(po.MallAgentAccountsId, po.DORNEVELOrderNo, "");
                }

                // Returns false only when the save wrote no rows, and the log entry is written
                // only on success.
                if(db.SaveChanges() > 0)
                {
                    ServerSide.Instance.Info("删除采购订单号：" + po.PurchaseOrderNo + "；操作成功", null, Guid.Empty, po.UniqueId, CRUD.Delete, Level.Medium);
                    return true;
                }

                return false;

            }
        }

        /// <summary>
        /// Works on the already loaded order in the caller's context and calls no SaveChanges
        /// itself, leaving the commit to DeletePurchaseOrder.
        /// </summary>
        void Delete(long purchaseOrderId, ErpEntities db, PurchaseOrder po)
        {
            var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == po.CustomerOrderNo);
            // The customer order and every item bought through this purchase order go back to
            // status 6, and the order's PurchaseFinishedOn is cleared.
            customerOrder.Status = 6;

            db.PurchaseItems.Where(o => o.PurchaseOrderId == purchaseOrderId).ToList().ForEach(o => {
                o.CustomerOrderItem.CustomerOrder.PurchaseFinishedOn = null;
                o.CustomerOrderItem.Status = 6;
                db.PurchaseItems.DeleteObject(o);
            });
            db.PurchaseOrderTraces.Where(o => o.OrderId == purchaseOrderId).ToList().ForEach(o =>
            {
                db.PurchaseOrderTraces.DeleteObject(o);
            });

            // For mall 15, OutTradeSN is parsed as a number and cancelled on that account. A parse
            // error or a failed call is swallowed, so the local deletion still goes ahead. This
            // call runs immediately, not at the final save.
            if (po.MallId == 15)
            {
                try
                {
                    var oiid = long.Parse(po.OutTradeSN);
                    Mellatec.Kernel.GetService<IAlibabaService>().CancelOrder(po.MallAgentAccountsId, oiid);
                }
                catch (Exception)
                {
                }
            }

            db.PurchaseItem2FinanceDetails.Where(p => p.PurchaseOrderId == po.PurchaseOrderId).ToList().ForEach(o =>{
                db.PurchaseItem2FinanceDetails.DeleteObject(o);
            });

            db.PurchaseOrders.DeleteObject(po);
            // The trace on the customer order records who deleted which purchase order and when,
            // and it is given the same context as the deletions.
            Kernel.GetService<IOrderService>().AddCustomerOrderTraceMessage(db, customerOrder, MessageFormats.PurchaseItemDeleted, MellatecContext.Current.User.NativeName, DateTime.Now.ToString(), po.PurchaseOrderNo, null, null, null, Convert.ToInt32(MellatecContext.Current.User.UserId), MellatecContext.Current.User.NativeName);
        }
    }
}
