/*
 * Keeps order tracking data: it moves a customer order to the delivering status once its items are
 * covered by purchases, fetches trace messages for a purchase item by way of its purchase order
 * number, and appends trace records to purchase orders and customer orders. Purchase order traces
 * are written and saved in a context opened here. Customer order traces and the status change are
 * made only on the objects the caller passes in, so the caller must save its own context for them
 * to persist. The four root path properties read the Xb2b configuration again on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Api.Enums;
using Mellatec.Data;
using System.Xml;
using Mellatec.Api;
using System.Web;
using System.Configuration;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Configuration.Xb2b;
using Mellatec.Api.Domain;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using OrderItemsAuditType = Mellatec.Api.Enums.OrderItemsAuditTypes;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 订单处理服务
    /// </summary>
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// 更新客户订单至指定状态。
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customer_order"></param>
        /// <param name="current_status_id"></param>
        /// <param name="target_status_id"></param>
        public void UpdateCustomerOrderStatus(ErpEntities db, CustomerOrder customer_order, byte current_status_id, byte target_status_id)
        {
            // Each item must either be of the NotPurchaseIncreasePart audit type or have purchase
            // quantities that add up exactly to its own quantity. For example, quantity 5 with
            // purchases of 2 and 3 sums to 5 and passes, while a single purchase of 2 leaves the
            // whole order unchanged. An item with no purchases sums to 0, so it passes only if its
            // quantity is 0. An order with no items passes, because All is true on an empty set.
            if (customer_order.CustomerOrderItems.All(c => c.OrderItemsAuditTypeId == (byte?)OrderItemsAuditType.NotPurchaseIncreasePart || c.PurchaseItems.Sum(o => o.PurchaseQuantity) == c.Quantity))
            {
                // Only the in-memory entity is changed and nothing is saved here; the status
                // persists only when the caller saves the context that tracks this order.
                customer_order.Status = (byte)MemberOrdersStatus.BeingDelivered;//订单状态变更为『商家已经发货』。
            }
        }

        /// <summary>
        /// 更新客户订单
        /// </summary>
        /// <param name="customer_order_ids"></param>
        /// <param name="customer_order_current_status"></param>
        /// <param name="customer_order_target_status"></param>
        /// <param name="customer_order_item_ids"></param>
        /// <param name="customer_order_item_current_status"></param>
        /// <param name="customer_order_item_target_status"></param>
        /// <param name="last_modified_on"></param>
        /// <param name="db"></param>
        public void UpdateCustomerOrderStatus(long[] customer_order_ids, MemberOrdersStatus customer_order_current_status, MemberOrdersStatus customer_order_target_status, long[] customer_order_item_ids, MemberOrdersStatus customer_order_item_current_status, MemberOrdersStatus customer_order_item_target_status
            , DateTime last_modified_on, Mellatec.Data.SqlClient.ErpEntities db)
        {
            if (customer_order_ids != null)
            {
                customer_order_ids.ToList().ForEach(c =>
                {

                });
            }

            if (customer_order_item_ids != null)
            {
                customer_order_item_ids.ToList().ForEach(c =>
                {


                });
            }
        }

        /// <summary>
        /// 更新采购单。
        /// </summary>
        /// <param name="purchase_order_ids"></param>
        /// <param name="purchase_order_status">采购单状态，为null即代表保持原样。</param>
        /// <param name="customer_order_current_status"></param>
        /// <param name="customer_order_target_status"></param>
        /// <param name="purchase_order_item_ids"></param>
        /// <param name="purchase_order_item_status"></param>
        /// <param name="customer_order_item_current_status"></param>
        /// <param name="customer_order_item_target_status"></param>
        /// <param name="last_modified_on"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public void UpdatePurchaseOrderStatus(long[] purchase_order_ids, PurchaseGoodsStatus purchase_order_status, MemberOrdersStatus customer_order_current_status,
            MemberOrdersStatus customer_order_target_status, long[] purchase_order_item_ids,
            PurchaseGoodsStatus purchase_order_item_status, MemberOrdersStatus customer_order_item_current_status,
            MemberOrdersStatus customer_order_item_target_status, DateTime last_modified_on, Mellatec.Data.SqlClient.ErpEntities db)
        {
            if (purchase_order_ids != null)
            {
                purchase_order_ids.ToList().ForEach(c =>
                {

                });
            }

            if (purchase_order_item_ids != null)
            {
                purchase_order_item_ids.ToList().ForEach(c =>
                {

                });
            }
        }

        /// <summary>
        /// 获取采购订单的详细信息。
        /// </summary>
        /// <param name="purchase_item_id"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public List<TraceMessage> GetMemberOrderTraces(long purchase_item_id, string language)
        {
            using (Db db = new Db(true))
            {
                // The PurchaseOrder navigation is loaded eagerly because the next lines read its
                // order number after this single query. FirstOrDefault yields null when no
                // purchase item has the given id.
                var po_item = db.PurchaseItems.Include("PurchaseOrder").FirstOrDefault(o => o.PurchaseItemId == purchase_item_id);
                if (po_item == null)
                {
                    // A missing purchase item surfaces as a general Exception rather than an empty
                    // list, so callers have to catch it.
                    throw new Exception("采购单的详情id不存在。");
                }
                // Resolves the purchase item to its parent purchase order's number and hands off
                // to the overload keyed by order number. The list it returns is passed straight
                // back to the caller.
                return GetMemberOrderTraces(po_item.PurchaseOrder.PurchaseOrderNo, "TH");
            }
        }

        /// <summary>
        /// 新进一条采购订单的追踪记录。
        /// </summary>
        /// <param name="purchase_order_unique_id"></param>
        /// <param name="message_format_id"></param>
        /// <param name="param_1"></param>
        /// <param name="param_2"></param>
        /// <param name="param_3"></param>
        /// <param name="param_4"></param>
        /// <param name="param_5"></param>
        /// <param name="param_6"></param>
        /// <param name="operator_id"></param>
        /// <param name="operator_name"></param>
        /// <returns></returns>
        public bool AddPurchaseOrderTraceMessage(Guid purchase_order_unique_id, long message_format_id, string param_1, string param_2, string param_3, string param_4, string param_5, string param_6, int operator_id, string operator_name)
        {
            // This method opens and disposes its own context, so the trace is committed on its own
            // and does not join any caller's unit of work.
            using (ErpEntities db = new ErpEntities())
            {
                // The purchase order is looked up by its Guid, and the trace below then stores the
                // numeric PurchaseOrderId as its OrderId.
                var purchase_order = db.PurchaseOrders.FirstOrDefault(o => o.UniqueId == purchase_order_unique_id);
                if (purchase_order == null)
                {
                    // The exception message includes the unknown Guid so the failing lookup can be
                    // traced.
                    throw new Exception("采购订单不存在。unique id:" + purchase_order_unique_id);
                }

                // Each trace gets a new Guid and the server's local time. Param1 through Param5
                // are stored as given to fill the message format chosen by message_format_id.
                PurchaseOrderTrace purchase_order_trace = new PurchaseOrderTrace
                {
                    CreateOn = DateTime.Now,
                    OperatorId = operator_id,
                    OperatorName = operator_name,
                    OrderId = purchase_order.PurchaseOrderId,
                    OrderTraceMessageFormatId = message_format_id,
                    Param1 = param_1,
                    Param2 = param_2,
                    Param3 = param_3,
                    Param4 = param_4,
                    Param5 = param_5,
                    UniqueId = Guid.NewGuid()
                };
                db.PurchaseOrderTraces.AddObject(purchase_order_trace);
                // The result is true when SaveChanges reports at least one written entry; a failed
                // save throws rather than returning false.
                return db.SaveChanges() > 0;
            }
        }

        /// <summary>
        /// 客户订单根目录。
        /// </summary>
        public string CustomerOrderRootPath
        {
            // No value is cached in this class, so the configuration is read again on every
            // access.
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().CustomerOrdersRootPath; }
        }

        /// <summary>
        /// 前台根目录。
        /// </summary>
        public string FrontSiteRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().FrontSiteRootPath; }
        }

        /// <summary>
        /// 采购单根目录。
        /// </summary>
        public string PurchaseRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().PurchaseOrdersRootPath; }
        }

        /// <summary>
        /// 卖家根目录。
        /// </summary>
        public string SellerOrderRootPath
        {
            get { return Mellatec.Configuration.Xb2b.Xb2bConfig.GetConfig().SellerOrderRootPath; }
        }

        /// <summary>
        /// Builds a customer order trace and adds it to the caller's context without saving. The
        /// result is always true and does not confirm a write; the caller must call SaveChanges on
        /// db. The MessageFormats value is cast to byte to fill the format id.
        /// </summary>
        public bool AddCustomerOrderTraceMessage(Mellatec.Data.SqlClient.ErpEntities db, CustomerOrder customer_order, Mellatec.Api.MessageFormats message_format, string param_1, string param_2, string param_3, string param_4, string param_5, string param_6, int operator_id, string operator_name)
        {

            CustomerOrderTrace customer_order_trace = new CustomerOrderTrace
            {
                CreateOn = DateTime.Now,
                OperatorId = operator_id,
                OperatorName = operator_name,
                OrderId = customer_order.OrderId,
                OrderTraceMessageFormatId = (byte)message_format,
                Param1 = param_1,
                Param2 = param_2,
                Param3 = param_3,
                Param4 = param_4,
                Param5 = param_5,
                UniqueId = Guid.NewGuid()
            };
            // AddObject only queues the insert in db, and the new row gets its key when the caller
            // saves the context.
            db.CustomerOrderTraces.AddObject(customer_order_trace);
            return true;
        }
    }
}
