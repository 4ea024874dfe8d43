/*
 * Records the shipping and payment state of Taobao orders against ERP purchase orders, and takes
 * customer orders out of stock. SysTaobaoOrders upserts a SyncAliOrderRecord for the incoming
 * order and copies payment details onto the matching purchase order or its out-trade mapping. It
 * then writes the newest tracked shipment back as a package, plus express-order links for any
 * purchased quantity not yet linked. Outbound reads item, stock and in-transit quantities through
 * raw SQL, then uses an ErpEntities context to write out-of-storage records, decrement stock and
 * raise one stock-out notice. UpdateExpressOrder and StockingOrderStorage have empty bodies, and
 * Repurchase only looks up each requested item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelbeRex.Orders.Core;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Stock;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using StockOutNotice = Mellatec.Data.SqlClient.StockOutNotice;
using Mellatec.Server.Services;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Newtonsoft.Json;
using PurchaseOrderGoodsStatus = Mellatec.Api.Enums.PurchaseOrderGoodsStatuses;
using DeletionStates = Mellatec.Api.DeletionStateCode;
using PurchaseOrderItemGoodsStatus = Mellatec.Api.Enums.PurchasesItemSignForStatus;
using OrderItemStatus = Mellatec.Data.SqlClient.CustomerOrderStatus;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        #region 淘宝助手对接代码

        /// <summary>
        /// 订单数据保存发货信息
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public string SysTaobaoOrders(TaobaoOrder order)
        {
            // Messages are appended here as steps complete. The text is returned at the end, or
            // replaced by the fixed no-change message if nothing was appended.
            string result = "";
            using (var context = new ErpEntities())
            {
                try
                {
                    // This inner try only covers saving the sync record. A failure there is logged
                    // and swallowed, so the purchase-order steps below still run on the same
                    // context.
                    try
                    {
                        //获取订单数据
                        var orderEntity = context.SyncAliOrderRecords.FirstOrDefault(p => p.OutTradeSN == order.OrderNo);
                        //没有创建订单
                        if (orderEntity == null)
                        {
                            orderEntity = new SyncAliOrderRecord();
                            orderEntity.UniqueId = Guid.NewGuid();
                            orderEntity.OutTradeSN = order.OrderNo;
                            // Amount and freight are parsed only when the record is created; the
                            // update branch below never changes them.
                            orderEntity.Amount = DataTypeHelper.GetDecimal(order.SumPrice);
                            orderEntity.Freight = DataTypeHelper.GetDecimal(order.Freight);
                            orderEntity.Status = order.OrderState;
                            orderEntity.LastSyncOn = DateTime.Now;
                            // The Alipay number and payment time are copied only when present, so
                            // an empty number or DateTime.MinValue never overwrites stored values.
                            if (!string.IsNullOrEmpty(order.ZFBTranNo))
                            {
                                orderEntity.AlipayNo = order.ZFBTranNo;
                            }
                            if (order.PaymentTime != DateTime.MinValue)
                            {
                                orderEntity.PaymentOn = order.PaymentTime;
                            }

                            if (order.Trades != null && order.Trades.Count > 0)
                            {
                                // Picks the latest trade that has a tracking number, ordered by
                                // Date and then Time. Example: trades A (day 1, 09:00, "X"), B
                                // (day 1, 15:00, "Y") and C (day 2, no number) give B, because C
                                // is dropped by the filter.
                                var trade = order.Trades.Where(o => !String.IsNullOrEmpty(o.TrackingNumber)).OrderByDescending(p => p.Date).ThenByDescending(a => a.Time).FirstOrDefault();
                                if (trade != null)
                                {
                                    orderEntity.ExpressCompany = trade.LogisticsCompany;
                                    orderEntity.ExpressNo = trade.TrackingNumber;
                                    orderEntity.ExpressMsg = trade.Text + "发货时间:" + trade.Date;
                                }
                            }

                            // The new record is inserted and saved immediately, independent of the
                            // purchase-order changes that follow.
                            context.SyncAliOrderRecords.AddObject(orderEntity);
                            context.SaveChanges();
                        }
                        else
                        {
                            orderEntity.Status = order.OrderState;
                            orderEntity.LastSyncOn = DateTime.Now;
                            if (!String.IsNullOrEmpty(order.ZFBTranNo))
                                orderEntity.AlipayNo = order.ZFBTranNo;
                            if (order.PaymentTime != DateTime.MinValue)
                                orderEntity.PaymentOn = order.PaymentTime;
                            if (order.Trades != null && order.Trades.Count > 0)
                            {
                                var trade = order.Trades.Where(o => !String.IsNullOrEmpty(o.TrackingNumber)).OrderByDescending(p => p.Date).ThenByDescending(a => a.Time).FirstOrDefault();
                                if (trade != null)
                                {
                                    orderEntity.ExpressCompany = trade.LogisticsCompany;
                                    orderEntity.ExpressNo = trade.TrackingNumber;
                                    orderEntity.ExpressMsg = trade.Text + "发货时间:" + trade.Date;
                                }
                            }
                            context.SaveChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        ServerSide.Instance.Fatal("同步淘宝订单保存淘宝数据出错。", ex);
                    }
                    // The purchase order is first looked up directly by the external trade number;
                    // the mapping table is the fallback below.
                    var purchaseOrder = context.PurchaseOrders.FirstOrDefault(o => o.OutTradeSN == order.OrderNo);
                    // Payment handling runs only when both an Alipay number and a payment time
                    // came in. Otherwise control goes straight to the shipping write-back.
                    if (!String.IsNullOrEmpty(order.ZFBTranNo) && order.PaymentTime != DateTime.MinValue)
                    {
                        var p2outtrade = context.PurchaseOrder2OutTrades.FirstOrDefault(p => p.OutTradeSn == order.OrderNo);
                        // Without a direct match, the PurchaseOrder2OutTrades mapping stores the
                        // pay number and supplies the purchase order id. If the mapping or its
                        // purchase order is missing, the method returns early.
                        if(purchaseOrder == null)
                        {
                            if(p2outtrade != null)
                            {
                                p2outtrade.OutPaySn = order.ZFBTranNo;
                                result += string.Format("订单：{0} 同步付款信息完成。", order.OrderNo);
                                purchaseOrder = context.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == p2outtrade.PurchaseOrderId);
                                context.SaveChanges();
                                if (purchaseOrder == null)
                                {
                                    return result;
                                }
                            }
                            else
                            {
                                // This return discards any text already in result.
                                return string.Format("订单：{0} 未查询到。", order.OrderNo);
                            }
                        }
                        else
                        {
                            // First throws when the agent account is missing, and the outer catch
                            // then returns the exception message.
                            var newaccount = context.MallAgentAccounts.First(p => p.AccountId == purchaseOrder.MallAgentAccountsId);
                            // Payment is applied only once: a purchase order that already has
                            // OutPaySN skips this whole block on later syncs.
                            if (String.IsNullOrEmpty(purchaseOrder.OutPaySN) && order.PaymentTime > DateTime.MinValue)
                            {
                                var orderAmount = DataTypeHelper.GetDecimal(order.SumPrice);
                                purchaseOrder.OutTotalFee = orderAmount;
                                purchaseOrder.ActualPayment = orderAmount;
                                var orderFreight = DataTypeHelper.GetDecimal(order.Freight);
                                // Zero freight selects the remote-paid freight mode with amount 0;
                                // any other value is stored as the CN-to-CN freight. Both cases
                                // use RMB.
                                if (orderFreight == 0)
                                {
                                    purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.ForeignFreightPaidByRemote;
                                    purchaseOrder.Cn2CnFreightAmount = 0;
                                    purchaseOrder.Cn2CnFreightCurrency = "RMB";
                                }
                                else
                                {
                                    purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.ForeignFreightPaidByYea;
                                    purchaseOrder.Cn2CnFreightAmount = orderFreight;
                                    purchaseOrder.Cn2CnFreightCurrency = "RMB";
                                }
                       
                                //为该采购订单的支付账号赋值
                                var payaccount = context.MallPayAccounts.FirstOrDefault(p => p.MallPayAccountId == newaccount.DefaultPayAccountId);

                                // Throwing here reaches the outer catch before any SaveChanges in
                                // this branch, so the fee and freight values set above are not
                                // persisted.
                                if (payaccount == null)
                                    throw new Exception(String.Format("找不到采购账号为 {0} 唯一标识为 {1} 的代购支付账号。", newaccount.AccountName, newaccount.DefaultPayAccountId));

                                var newp2outtrade = context.PurchaseOrder2OutTrades.FirstOrDefault(p => p.OutTradeSn == order.OrderNo);

                                // Updates the mapping row for this trade number, if one exists,
                                // with the Alipay number.
                                if (newp2outtrade != null && !String.IsNullOrEmpty(order.ZFBTranNo))
                                {
                                    newp2outtrade.OutPaySn = order.ZFBTranNo;
                                }
                                // The enclosing checks already ensure both conditions, so this
                                // block runs whenever this branch is reached. It stamps the pay
                                // number, pay account and amounts, then saves.
                                if (!String.IsNullOrEmpty(order.ZFBTranNo) && String.IsNullOrEmpty(purchaseOrder.OutPaySN))
                                {
                                    purchaseOrder.ActualPayment = orderAmount;
                                    purchaseOrder.OutPaySN = order.ZFBTranNo;
                                    purchaseOrder.PayAccountId = payaccount.MallPayAccountId;
                                    purchaseOrder.AccountPayment = orderAmount;
                                    context.SaveChanges();
                                }
                                if (p2outtrade != null)
                                {
                                    p2outtrade.OutPaySn = order.ZFBTranNo;
                                    // Amount details are stored as a JSON string only when the
                                    // list has entries.
                                    if (order.AmountDetails.Count > 0)
                                        p2outtrade.AmountDetails = Newtonsoft.Json.JsonConvert.SerializeObject(order.AmountDetails);
                                }
                                result += string.Format("实付款：{0}，订单已付款。", orderAmount);
                            }
                        }
                        // An order state containing "关闭" flags the purchase order as closed,
                        // saves, and returns at once, replacing earlier messages and skipping the
                        // shipping write-back.
                        if (order.OrderState != null && order.OrderState.Contains("关闭"))
                        {
                            purchaseOrder.IsTaobaoClose = true;
                            context.SaveChanges();
                            return string.Format("订单：{0} 关闭交易。", order.OrderNo);
                        }
                    }

                    #region 采购订单下的采购订单状态回写
                    // Purchase orders in warehouse 21 return here with a message; their shipping
                    // info is not written back.
                    if (purchaseOrder.WarehouseId == 21)
                        return result += "海外仓不需要同步快递信息";
                    // Shipping write-back is skipped when the order is already marked synched and
                    // LastSynchedOn is within the last three hours. Example: synched at 10:00
                    // gives a skip at 12:30 and a rerun at 13:30.
                    if (purchaseOrder.IsTaobaoSendingInfoSynched.Value && (purchaseOrder.IsTaobaoSendingInfoSynched.Value && purchaseOrder.LastSynchedOn >= DateTime.Now.AddHours(-3)))
                    {

                    }
                    else
                    {
                        // This fixed id is passed as the user-id argument to both SaveExpressOrder
                        // calls.
                        var userId = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");
                        #region 发货信息回写
                        // The next three returns end the sync without changes when there are no
                        // trades, no tracked trade, or a tracking number containing "—". A later
                        // call can retry, since nothing is marked synched.
                        if (order.Trades == null || order.Trades.Count == 0)
                        {
                            return result += string.Format("采购订单{0} 没有抓取到物流信息，等候重新同步。", purchaseOrder.PurchaseOrderNo);
                        }
                        var trade = order.Trades.Where(o => !String.IsNullOrEmpty(o.TrackingNumber)).OrderByDescending(p => p.Date).ThenByDescending(a => a.Time).FirstOrDefault();
                        if (trade == null)
                        {
                            return result += string.Format("采购订单{0} 没有抓取到物流单号，等候重新同步。", purchaseOrder.PurchaseOrderNo);
                        }
                        if (trade.TrackingNumber.Contains("—"))
                        {
                            return result += string.Format("采购订单{0} 没有抓取到物流单号，等候重新同步。", purchaseOrder.PurchaseOrderNo);
                        }
                        result += $"订单{purchaseOrder.PurchaseOrderNo}已发货，快递公司：{trade.LogisticsCompany}，运单号：{trade.TrackingNumber}，{trade.Text2}";
                        var storage = Kernel.GetService<IStorageService>();
                        var companyName = "";
                        // A company of "-" means the name is resolved from the tracking number
                        // through the storage service. The resolved or original name is then
                        // mapped to a logistic company for "CN".
                        if (trade.LogisticsCompany.Trim() == "-")
                        {
                            companyName = storage.GetCompanyNameByExpressNo(trade.TrackingNumber);

                        }
                        var logistic = Kernel.GetService<IBasicService>().GetLogisticCompanyBySynSystem(String.IsNullOrEmpty(companyName) ? trade.LogisticsCompany : companyName, "CN", "同步淘宝订单");
                        // Only purchase orders with a goods status below 3 are moved to Shipped
                        // and get a package row, so a repeat sync adds no second package. The
                        // tracking number is stored in upper case.
                        if (purchaseOrder.PurchaseGoodsStatuId < 3)
                        {
                            purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatus.Shipped;
                            var newPackage = new PurchaseOrderPackage()
                            {
                                WarehouseId = purchaseOrder.WarehouseId,
                                ExpressCompanyId = logistic.CompanyId,
                                PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                                ExpressSerialNumber = trade.TrackingNumber.ToUpper(),
                                Status = trade.LogisticsCompany + ":" + (string.IsNullOrEmpty(trade.Text) ? "已发货" : trade.Text),
                                SentOn = DataTypeHelper.GetDateTime(trade.Date)
                            };
                            context.PurchaseOrderPackages.AddObject(newPackage);
                        }
                        // Only items still in PurchaseConfirmed status receive new express links.
                        var purchaseOrderItems = purchaseOrder.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId == (byte)PurchaseOrderItemGoodsStatus.PurchaseConfirmed).ToList();
                        var expressOrders2PurchaseItems = new List<ExpressOrders2PurchaseItems>();
                        purchaseOrderItems.ForEach(purchaseOrderItem =>
                        {
                            // The uncovered quantity is PurchaseQuantity minus the quantities
                            // already linked. Example: 5 purchased with links for 2 creates one
                            // link for 3, while links totalling 5 create nothing.
                            if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count == 0 || purchaseOrderItem.ExpressOrders2PurchaseItems.Sum(o => o.Quantity) < purchaseOrderItem.PurchaseQuantity)
                            {
                                var emptyQuantity = 0;
                                if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count > 0)
                                    emptyQuantity = purchaseOrderItem.ExpressOrders2PurchaseItems.Sum(o => o.Quantity);
                                var needCreateExpressQuantity = purchaseOrderItem.PurchaseQuantity - emptyQuantity;
                                if (needCreateExpressQuantity > 0)
                                {
                                    var expressOrders2PurchaseItem = new ExpressOrders2PurchaseItems()
                                    {
                                        PurchaseItemId = purchaseOrderItem.PurchaseItemId,
                                        Quantity = needCreateExpressQuantity,
                                        ExpressOrderItemStatuId = (byte)ExpressOrderItemStatus.NoArrived,
                                        ExpressOrderItemStockStatuId = (byte)ExpressOrderItemStockStatus.NoArrivedWarehouse,
                                        Remark = "淘宝同步助手自动创建",
                                        UniqueId = Guid.NewGuid()
                                    };
                                    expressOrders2PurchaseItems.Add(expressOrders2PurchaseItem);
                                }
                            }
                        });
                        if (expressOrders2PurchaseItems.Count > 0)
                        {
                            // An existing non-deleted express order with the same tracking number
                            // is reused by UniqueId. Otherwise the other overload creates one with
                            // the company, upper-cased number and send date.
                            var expressOrder = context.ExpressOrders.FirstOrDefault(o => o.ExpressNo == trade.TrackingNumber && o.DeletionStateCode == (byte)DeletionStates.NotDeleted);
                            if (expressOrder == null)
                                storage.SaveExpressOrder(context, purchaseOrder, purchaseOrderItems, expressOrders2PurchaseItems, (byte)DataSouceStockResourceTypes.PlatformGoodReceipt, logistic.CompanyId, trade.TrackingNumber.ToUpper(), DataTypeHelper.GetDateTime(trade.Date), Constants.SystemUserId, "淘宝同步助手", userId, PackageSources.TaobaoSync);
                            else
                                storage.SaveExpressOrder(context, purchaseOrder, purchaseOrderItems, expressOrders2PurchaseItems, expressOrder.UniqueId, DataTypeHelper.GetDateTime(trade.Date), Constants.SystemUserId, "淘宝同步助手", userId);
                            // Setting the synched flag and timestamp here starts the three-hour
                            // skip window checked above.
                            purchaseOrder.LastSynchedOn = DateTime.Now;
                            purchaseOrder.IsTaobaoSendingInfoSynched = true;
                            context.SaveChanges();
                        }
                        else
                        {
                            // With nothing new to link, the order is marked synched only if the
                            // first item's first link already points to an express order.
                            // Otherwise a later call tries again.
                            purchaseOrderItems = purchaseOrder.PurchaseItems.ToList();
                            expressOrders2PurchaseItems = purchaseOrderItems.First().ExpressOrders2PurchaseItems.ToList();
                            if (expressOrders2PurchaseItems.Count > 0 && expressOrders2PurchaseItems.First().ExpressOrder != null)
                            {
                                purchaseOrder.LastSynchedOn = DateTime.Now;
                                purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                context.SaveChanges();
                            }
                        }
                        #endregion
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in payment or shipping processing is logged and returned as the
                    // exception message instead of a status text.
                    ServerSide.Instance.Fatal("同步淘宝订单保存淘宝数据出错。", ex);
                    return ex.Message;
                }
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return "无需修改的数据";
        }
     
        /// <summary>
        /// 修改采购订单的物流信息
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <param name="list"></param>
        private void UpdateExpressOrder(PurchaseOrder purchaseOrder, List<TaobaoLogisticsInfo> list)
        {

        }
        #endregion
        
        /// <summary>
        /// 库存订单入库
        /// </summary>
        /// <param name="db"></param>
        /// <param name="orderNo">订单号</param>
        /// <param name="list">入库产品列表</param>
        /// <param name="warehouseid">出库仓库ID</param>
        /// <param name="stocktypeid">订单类型</param>
        public void StockingOrderStorage(ErpEntities db, string orderNo, List<ProductStocks> list, int warehouseid, byte stocktypeid)
        {
           
        }
        /// <summary>
        /// 出库
        /// </summary>
        /// <param name="orderid"></param>
        public void Outbound(Guid orderid)
        {
            // The query returns each order item with its order status, warehouse stock
            // (C.StockQuantity) and in-transit quantity (D.TranQty). It reads the
            // LightSaleStorageForOMS database, separately from the ErpEntities context below.
            StringBuilder sql = new StringBuilder("SELECT B.Status,A.ItemId,A.OrderID,A.ProductUniqueID,A.GoodsImgUrl,A.GoodsURL,A.GoodsName,A.ProductSkuUniqueId,ProductSkuTitle,A.Quantity,C.StockQuantity,D.TranQty  ");
            sql.Append("FROM [trade].[CustomerOrderItems] A INNER JOIN [trade].[CustomerOrders] B ON A.OrderID = B.OrderID ");
            // Stock is joined on product and the order's warehouse; an item without a SKU matches
            // any stock row for that product.
            sql.Append("LEFT JOIN [logistics].[ProductStocks] C ON A.ProductUniqueID = C.ProductUniqueID  AND C.WarehouseId = B.WarehouseId  AND (ProductSkuUniqueId IS NULL OR ProductSkuUniqueId = SKUID) ");
            sql.Append("LEFT JOIN (select A.WebSiteID,B.ProductUniqueID,B.SkuID,Sum(B.Quantity) AS TranQty from [trade].[ApplyForStockingOrders] A INNER JOIN [trade].[ApplyForStockingOrderItems] B ON A.OrderID = B.OrderID ");
            // In-transit quantity sums stocking-order items with status 4 to 12 inclusive, grouped
            // per site, product and SKU.
            sql.Append("WHERE B.OrderStatusID > 3 AND B.OrderStatusID < 13 Group By A.WebSiteID,B.ProductUniqueID,B.SkuID) D ON A.ProductUniqueID = D.ProductUniqueID AND B.WebSiteID = D.WebSiteID AND (A.ProductSkuUniqueId IS NULL OR A.ProductSkuUniqueId = D.SKUID) ");
            // The order's Guid is formatted into the SQL text; items with status 170 or above are
            // excluded.
            sql.AppendFormat("WHERE B.UniqueId = '{0}' AND A.status < 170", orderid);
            var datatable = DB.GetData(sql.ToString(), DB.DataBase.LightSaleStorageForOMS);
            var items = DataTableToEntity.GetCustomerOrderItems(datatable);
            using (var context = new ErpEntities())
            {
                var order = context.CustomerOrders.FirstOrDefault(p => p.UniqueId == orderid);
                if (order == null)
                    throw new Exception("");
                // Only items whose status is above WaitingStockOut are candidates for stock-out
                // and feed the final order status.
                var orderItems = order.CustomerOrderItems.Where(p => p.Status > (byte)OrderItemStatus.WaitingStockOut).ToList();
                var i = 0;
                // One id is shared by all records created in this call and the notice, linking
                // them together.
                var guid = Guid.NewGuid();
                foreach (var storage in items)
                {
                    var item = orderItems.FirstOrDefault(p => p.ItemId == storage.ItemId);
                    // An item is shipped out only when stock plus in-transit quantity strictly
                    // exceeds its quantity. Example: stock 3 plus in-transit 2 against quantity 5
                    // gives 5 > 5, which is false, so it is skipped.
                    if (item != null && storage.StockQuantity + storage.TranStockQty > item.Quantity)
                    {
                        // Counts the items written out, so a notice is created only when at least
                        // one record exists.
                        i++;
                        //出库
                        var outofstoragerecord = new OutOfStorageRecord();
                        outofstoragerecord.ID = Guid.NewGuid();
                        outofstoragerecord.NoticeID = guid;
                        outofstoragerecord.ProductUniqueId = item.ProductUniqueId.Value;
                        outofstoragerecord.SkuID = item.ProductSkuUniqueId;
                        outofstoragerecord.Quantity = item.Quantity;
                        outofstoragerecord.StockTypeID = (byte)StockTypes.CustomerOrder;
                        outofstoragerecord.StockStatusID = (byte)StockStatus.NoOutOfStock;
                        outofstoragerecord.ModifiedOn = outofstoragerecord.CreatedOn = DateTime.Now;
                        outofstoragerecord.ModifiedById = outofstoragerecord.CreateById = MellatecContext.Current.User.UserId;
                        outofstoragerecord.ModifiedByName = outofstoragerecord.CreateByName = MellatecContext.Current.User.NativeName;
                        context.OutOfStorageRecords.AddObject(outofstoragerecord);

                        // The first stock row for the product in the order's warehouse is used. A
                        // SKU must also match when the item has one. With no row found, the record
                        // is still written but no stock is decremented.
                        var productStock1 = context.ProductStocks.FirstOrDefault(p => p.ProductUniqueId == item.ProductUniqueId.Value && p.WarehouseId == order.WarehouseId && (item.ProductSkuUniqueId.HasValue ? p.SkuID == item.ProductSkuUniqueId.Value : true));
                        if (productStock1 != null)
                        {
                            productStock1.StockQuantity -= item.Quantity;
                        }
                        item.Status = (byte)OrderItemStatus.OutOfStorage;
                        item.ModifiedOn = DateTime.Now;
                        item.ModifiedById = MellatecContext.Current.User.UserId;
                        item.ModifiedByName = MellatecContext.Current.User.NativeName;
                    }
                }
                if (i > 0)
                {
                    var notice = new StockOutNotice();
                    notice.NoticeID = guid;
                    // The notice serial number comes from the database sequence for
                    // StockOutNotice.SerialNo.
                    notice.SerialNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.LightSaleStorageForOMS);
                    notice.OrderNo = order.OrderNo;
                    notice.CustomerName = order.CustomerName;
                    notice.NoticeTypeId = (byte)NoticeTypes.saleOutStorage;
                    notice.WarehouseId = order.WarehouseId;
                    notice.ModifiedOn = notice.CreatedOn = DateTime.Now;
                    notice.ModifiedById = notice.CreatedById = MellatecContext.Current.User.UserId;
                    notice.ModifiedByName = notice.CreatedByName = MellatecContext.Current.User.NativeName;
                    notice.DeletionStateCode = (byte)DeletionStates.NotDeleted;
                    notice.UniqueId = Guid.NewGuid();
                    context.StockOutNotices.AddObject(notice);
                }
                // The order status becomes the lowest status among the candidate items, so the
                // order only advances once every one of them has.
                order.Status = orderItems.Min(p => p.Status);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// 发起二次采购
        /// </summary>
        public void Repurchase(ErpEntities db, List<Mellatec.Api.Domain.CustomerOrderItem> items)
        {
            // An empty list throws; otherwise each item is fetched by ItemId, and First throws if
            // any id has no row.
            if (items.Count == 0)
            {
                throw new Exception("请传入需要二次采购的数据");
            }
            foreach (var item in items)
            {
                var orderitem = db.CustomerOrderItems.First(p => p.ItemId == item.ItemId);
            }
        }
    }
}
