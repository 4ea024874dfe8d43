/*
 * Order-management methods, each of which opens its own ErpEntities context, applies changes and
 * commits them with one SaveChanges at the end. The first copies a purchase price change onto a
 * purchase order, sends a chat webhook when the payable amount moves, and writes a purchase-order
 * trace; line-level prices are only logged. The others let a customer switch the arrive-stock-out
 * marker on order items, change an order's transnational freight type with a trace row, and touch
 * the newest operation record for a stock-out id. Rule failures surface as MellatecException, and
 * any throw before SaveChanges leaves the database unchanged.
 */
using PelbeRex.OrdersApi.Core.EndParcel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Contexts;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Basic.Services;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using ServerTracer = Mellatec.Trace.ServerSide;
using System.Transactions;
using Mellatec.Portal.ApiClient;
using PelbeRex.Wms.Services;
using System.Net.Cache;
using Mellatec.Utilities;
using PelbeRex.Wms.Core;
using Mellatec.Data.SaleService.SqlClient;
using System.Data.Entity.Infrastructure;
using Pelberex.Shop.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using NPOI.SS.Formula.Functions;
using Mellatec.Api.Request;
using System.Security.Cryptography;
using Mellatec.Web;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using Mellatec.Data.Passport.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        /// <summary>
        /// 大吉订单改价同步：统一处理采购单金额/明细差异，并落订单追踪。
        /// </summary>
        public void SyncPELTEREXOrderPrice(PELTEREXOrderPriceChangeInput data)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Purchase orders are matched by DORNEVELOrderNo as text, so the numeric
                // purchaseOrderId is compared in its ToString form. An unknown id is logged and
                // ignored rather than thrown, and no trace row is written.
                var purchase = db.PurchaseOrders.FirstOrDefault(p => p.DORNEVELOrderNo == data.purchaseOrderId.ToString());
                if (purchase == null)
                {
                    ServerTracer.Instance.Warn($"大吉订单改价 - 未找到采购单: {data.purchaseOrderId}");
                    return;
                }

                // A null NeedPayment counts as 0 for the comparison below, so a first amount
                // counts as a change. For example, a null old value and a new value of 120 sends a
                // notice.
                decimal oldNeedPayment = purchase.NeedPayment ?? 0;
                decimal? newNeedPayment = null;

                // 订单级金额同步
                if (data.purchaseOrderPriceDTO != null)
                {
                    // The same total is written to both OutTotalFee and NeedPayment, so the two
                    // fields stay equal after a sync.
                    newNeedPayment = data.purchaseOrderPriceDTO.purchaseTotalFee;
                    purchase.OutTotalFee = newNeedPayment;
                    purchase.NeedPayment = newNeedPayment;

                    // Freight is overwritten only for a positive shipping fee, so a zero fee keeps
                    // the stored freight and currency. The currency falls back to CNY when none is
                    // sent.
                    if (data.purchaseOrderPriceDTO.purchaseShippingFee > 0)
                    {
                        purchase.Cn2CnFreightAmount = data.purchaseOrderPriceDTO.purchaseShippingFee;
                        purchase.Cn2CnFreightCurrency = data.purchaseOrderPriceDTO.purchaseCurrency ?? "CNY";
                    }

                    // 金额变化发 webhook 通知
                    if (oldNeedPayment != (newNeedPayment ?? 0))
                    {
                        // The notice goes out only when the amount really differs: 100 -> 100
                        // sends nothing, and 100 -> 95.5 sends. The buyer is appended as an @
                        // mention when a name exists.
                        string msg = $"淘宝订单改价提醒\n订单号: {purchase.PurchaseOrderNo}\n" +
                            $"原金额: {oldNeedPayment}\n新金额: {newNeedPayment}";
                        if (!string.IsNullOrWhiteSpace(purchase.PurchaseByName))
                            msg += $"\n@{purchase.PurchaseByName}";

                        // The buyer name is also passed as the webhook mention list. With no name,
                        // the list is null.
                        var atList = string.IsNullOrWhiteSpace(purchase.PurchaseByName) ? null :
                            new List<string> { purchase.PurchaseByName };
                        HttpHelper.SendWechatWebhook(msg, WebhookNoticeType.PELTEREX, atList);
                        ServerTracer.Instance.Info($"大吉订单改价 - 金额变动，已发送 webhook: 旧={oldNeedPayment}, 新={newNeedPayment}, 采购人={purchase.PurchaseByName}");
                    }
                }

                // 明细级同步
                if (data.purchaseOrderLinePriceChangeMessageDTOList != null)
                {
                    foreach (var lineItem in data.purchaseOrderLinePriceChangeMessageDTOList)
                    {
                        // Lines are matched to PurchaseItems by id. Unmatched lines and lines
                        // without a price DTO are skipped silently, and no item field is changed.
                        var purchaseItem = purchase.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == lineItem.purchaseOrderLineId);
                        if (purchaseItem != null)
                        {
                            if (lineItem.purchaseOrderItemPriceDTO != null)
                            {
                                // 明细价格仅记录日志
                                ServerTracer.Instance.Info($"大吉订单改价 - PurchaseItemId: {purchaseItem.PurchaseItemId}, 新单价: {lineItem.purchaseOrderItemPriceDTO.purchaseProductUnitFee}, 新总价: {lineItem.purchaseOrderItemPriceDTO.purchaseTotalFee}");
                            }
                        }
                    }
                }

                // 订单追踪
                var trace = new PurchaseOrderTrace()
                {
                    OrderId = purchase.PurchaseOrderId,
                    OrderTraceMessageFormatId = 7,
                    OperatorId = 0,
                    OperatorName = "大吉消息回调",
                    Param1 = $"大吉改价: 原{oldNeedPayment} -> 新{newNeedPayment?.ToString() ?? "-"}",
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid()
                };
                // A trace row is added on every call that finds the purchase, even when no amount
                // changed. Param1 shows "-" as the new amount when no order-level price was sent.
                db.PurchaseOrderTraces.AddObject(trace);
                // One commit persists the amount fields and the trace together.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 用户设置货到即发
        /// </summary>
        /// <returns></returns>
        public CustomerOrderAddResponse SetCustomerOrderItemArriveStockOut(List<Mellatec.Api.Request.ArriveOrderItem> item_list, long user_id, string user_name, string language)
        {
            CustomerOrderAddResponse output = new CustomerOrderAddResponse();
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // An empty list is rejected before any lookup. A null list throws here, inside
                    // the try, and ends up as the generic error below.
                    if (item_list.Count() == 0)
                    {
                        throw new MellatecException(100, 255, 87, language);
                    }

                    long? orderId = null;
                    foreach (var item in item_list)
                    {
                        // ItemId arrives as text. A non-numeric value makes long.Parse throw, and
                        // the generic catch turns that into the 300/244/21 error.
                        long item_id = long.Parse(item.ItemId);
                        var orderItem = db.CustomerOrderItems.FirstOrDefault(p => p.ItemId == item_id);
                        if (orderItem == null)
                        {
                            throw new MellatecException(100, 255, 88, language);
                        }
                        var itemOrderId = orderItem.OrderId;
                        // This is the ownership check: the item's order must belong to user_id.
                        // Otherwise the same code as a missing item is thrown.
                        if (!db.CustomerOrders.Any(p => p.OrderId == itemOrderId && p.CustomerId == user_id))
                        {
                            throw new MellatecException(100, 255, 88, language);
                        }
                        // An item with Status above 140 aborts the whole batch, because nothing is
                        // saved until the loop ends.
                        if (orderItem.Status > 140)
                        {
                            ServerTracer.Instance.Info($"设置货到即发商品已经出库，ItemId:{item_id},Status:{orderItem.Status}");
                            throw new MellatecException(100, 255, 89, language);
                        }
                        // orderId keeps the first item's order, and that is the only order
                        // described in the response.
                        if (!orderId.HasValue)
                        {
                            orderId = orderItem.OrderId;
                        }

                        bool is_arrive_stock_out = false;
                        // Only the exact string "1" turns the marker on. Any other value,
                        // including null, turns it off.
                        if (item.IsArriveStockOut == "1")
                        {
                            is_arrive_stock_out = true;
                        }
                        bool is_commit_save_db = false;
                        // The marker is a separate row keyed by the item's UniqueId, and its
                        // presence means on. Adding an existing row or deleting a missing one does
                        // nothing, and then the item's Modified fields stay untouched.
                        var ming = db.CustomerOrderItem2ArriveStockOut.FirstOrDefault(p => p.ItemUniqueId == orderItem.UniqueId);
                        if (is_arrive_stock_out)
                        {
                            if (ming == null)
                            {
                                CustomerOrderItem2ArriveStockOut ming2 = new CustomerOrderItem2ArriveStockOut()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    ItemUniqueId = orderItem.UniqueId
                                };
                                db.CustomerOrderItem2ArriveStockOut.AddObject(ming2);
                                is_commit_save_db = true;
                            }
                        }
                        else
                        {
                            if (ming != null)
                            {
                                db.CustomerOrderItem2ArriveStockOut.DeleteObject(ming);
                                is_commit_save_db = true;
                            }
                        }

                        if (is_commit_save_db)
                        {
                            orderItem.ModifiedById = user_id;
                            orderItem.ModifiedByName = user_name;
                            orderItem.ModifiedOn = DateTime.Now;
                        }
                    }

                    // orderId has a value here, because the list is non-empty and every iteration
                    // either sets it or throws.
                    var order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == orderId.Value);
                    db.SaveChanges();
                    output.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder() { CustomerOrderNo = order.OrderNo, OrderNo = order.OrderNo, CustomerOrderId = order.OrderId};
                }
            }
            catch (MellatecException err)
            {
                // Business errors are logged and rethrown so the caller still gets the specific
                // code.
                ServerTracer.Instance.Info($"客户：{user_name}操作设置SKU货到即发，失败原因：{err.Message}", err);
                throw err;
            }
            catch (Exception err)
            {
                // Any other failure, including one from SaveChanges, is logged and replaced by a
                // generic MellatecException.
                ServerTracer.Instance.Info($"客户：{user_name}操作设置SKU货到即发，失败原因：{err.Message}", err);

                throw new MellatecException(300, 244, 21, language);
            }

            return output;
        }



        /// <summary>
        /// 修改运输方式
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public ChangeTranFreightTypeResponse ChangeTranFreightType(Mellatec.Api.Request.Orders.ChangeTranFreightTypeRequest request, long cid, string cname)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The customer id is part of the query, so an order that belongs to another
                // customer reads as not found.
                var order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == request.OrderId && p.CustomerId == cid);
                if (order == null)
                {
                    throw new MellatecException(100, 255, 203, request.Language);
                }
                // Orders with Status 160 or higher are refused.
                if (order.Status >= 160)
                {
                    throw new MellatecException(100, 152, 30, request.Language);
                }
                // The order is edited before the stock-in check. If that check throws, SaveChanges
                // is never reached and the edit is dropped with the context.
                order.TransnationalFreightTypeId = request.TransportationType;
                order.ModifiedById = cid;
                order.ModifiedByName = cname;
                order.ModifiedOn = DateTime.Now;
                
                // Only stock-in orders created within the last six months that carry this order
                // number block the change. They raise the same code as the status check.
                DateTime limteDate=DateTime.Now.AddMonths(-6);
                var order1 = db.StockInOrders.FirstOrDefault(p => p.CustomerOrderNo == order.OrderNo&& p.CreatedOn >= limteDate);
                if (order1 != null)
                {
                    throw new MellatecException(100, 152, 30, request.Language);
                }
                
                // Param1 to Param4 hold the operator name, the current time as text, the order
                // number and the new type id. The trace is committed together with the order
                // update.
                CustomerOrderTrace trace = new CustomerOrderTrace()
                {
                    OrderId = order.OrderId,
                    OrderTraceMessageFormatId = 663,
                    OperatorId = cid,
                    OperatorName = cname,
                    Param1 = cname,
                    Param2 = DateTime.Now.ToString(),
                    Param3 = order.OrderNo,
                    Param4 = request.TransportationType.ToString(),
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid()
                };
                db.CustomerOrderTraces.AddObject(trace);
                db.SaveChanges();

                return new ChangeTranFreightTypeResponse()
                {
                };
            }
        }

        public ChangeTranFreightTypeResponse SyncTbTrackNo(string id)
        {
            var sqlParams = new SqlParameter[]
            {
                new SqlParameter("@id", id)
            };
            var ds = DB.GetDataSet(DB.DataBase.YeaShop, "dbo.SDP_BuilderCabintPackingDetailsById2026", sqlParams);
            using (ErpEntities db = new ErpEntities())
            {
                
                // Guid.Parse throws for an id that is not a GUID, and it does so after the stored
                // procedure has already run.
                Guid RecordId = Guid.Parse(id);
                // Only records with operation type 8 are considered, and only the newest one by
                // CreatedOn is stamped.
                byte OperationTypeId = 8;
                var data1 = db.StockOutCarOperationRecords
                    .Where(x => x.RecordId == RecordId && x.OperationTypeId == OperationTypeId)
                    .OrderByDescending(x => x.CreatedOn).FirstOrDefault();
                // When no record matches, SaveChanges runs with nothing pending.
                if (data1!=null)
                {
                    data1.ModifiedOn = DateTime.Now;
                    data1.ModifiedByName = "sysconsumer";

                }
                db.SaveChanges();
            }

            return new ChangeTranFreightTypeResponse()
            {
            };
        }

        /// <summary>
        /// The list is an instance field, so its contents last across calls on the same
        /// OrdersManage object.
        /// </summary>
        List<RedisShoppingCart> removes = new List<RedisShoppingCart>();

        /// <summary>
        /// 商店业务
        /// </summary>
        IShopService _shopService = Kernel.GetService<IShopService>();

    }





}
