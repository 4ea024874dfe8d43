/*
 * Applies purchase-platform callbacks to an ERP purchase order. Both entry points load the order
 * by PurchaseOrderNo and query the platform order through ITaobaoPurchaseService before acting.
 * Three stages recur: replacing OutTradeSN with the platform's sub-order id, recording payment
 * through IFinanceAmountsServices while PayOn is empty, and turning shipped packages into package
 * records and express orders through IStorageService. SyncDORNEVELOrderMsg runs every applicable
 * stage in one pass and saves inside each stage. SyncPELTEREXOrderStatus runs only the stage
 * matching the reported status, hands package work to SyncTaobaoPackages, and saves once at the
 * end. Package syncing is throttled by IsTaobaoSendingInfoSynched and LastSynchedOn, which the
 * package code stamps once a package is matched to an express order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Orders;
using Mellatec.Api.Enums;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Company = Mellatec.Api.Domain.Company;
using ExpressOrderItemStockStatuses = Mellatec.Api.Enums.ExpressOrderItemStockStatus;
using ExpressOrderItemStatuses = Mellatec.Api.Enums.ExpressOrderItemStatus;
using ExpressOrderStatuses = Mellatec.Wms.Enums.ExpressOrderStatus;
using CustomerOrderItemStatuses = Mellatec.Api.Enums.CustomerOrderItemStatus;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        /// <summary>
        /// Handles the message callback. It finds the purchase order by data.OrderId and reloads
        /// the platform order by data.PurchaseOrderId. It then replaces OutTradeSN, records payment
        /// for paid statuses, and syncs shipped packages, in that order. Later stages see what
        /// earlier ones changed, because they all work on the same tracked order.
        /// </summary>
        public void SyncDORNEVELOrderMsg(Mellatec.Api.TaoWorldDtos.DataInput data)
        {
            // One context spans all stages, so the order loaded here is the single instance every
            // stage updates and saves.
            using (ErpEntities db = new ErpEntities())
            {
                // An unknown order number ends the callback silently, whereas the status callback
                // throws in the same situation.
                PurchaseOrder purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderNo == data.OrderId);
                if (purchaseOrder == null)
                {
                    return;
                }
                // The platform order is fetched by the callback's PurchaseOrderId, not by
                // DORNEVELOrderNo as in the status callback.
                PurchaseOrderDto jhborder = Mellatec.Kernel.GetService<ITaobaoPurchaseService>()
                    .GetPurchaseOrder(purchaseOrder.MallAgentAccountsId, data.PurchaseOrderId.ToString(), false);
                // When OutTradeSN still equals DORNEVELOrderNo, it has not yet been replaced by the
                // sub-order id. After the replacement, later callbacks skip this block. First()
                // throws if the platform order has no lines.
                if (purchaseOrder.DORNEVELOrderNo == purchaseOrder.OutTradeSN)
                {
                    // OriginalOrderId of the first platform line becomes the new OutTradeSN. An
                    // empty value leaves the order untouched, so a later callback tries the
                    // replacement again.
                    string subOrderId = jhborder.Lines.First().OriginalOrderId;
                    if (!string.IsNullOrEmpty(subOrderId))
                    {
                        purchaseOrder.OutTradeSN = subOrderId;
                        // Freight is overwritten with the platform's domestic shipping fee, or 0
                        // when none is reported. NeedPayment changes only when ActualAmount is
                        // present.
                        purchaseOrder.Cn2CnFreightAmount = jhborder.DomesticShippingFee == null
                            ? 0
                            : (decimal)jhborder.DomesticShippingFee.Value;
                        if (jhborder.ActualAmount != null)
                        {
                            purchaseOrder.NeedPayment = (decimal)jhborder.ActualAmount.Value;
                        }

                        // The trade link is still looked up by the old number in DORNEVELOrderNo, so it
                        // can be renamed to the new OutTradeSN.
                        PurchaseOrder2OutTrades purchaseOrder2OutTrades = db.PurchaseOrder2OutTrades.FirstOrDefault(p =>
                            p.OutTradeSn == purchaseOrder.DORNEVELOrderNo &&
                            p.PurchaseOrderId == purchaseOrder.PurchaseOrderId);
                        if (purchaseOrder2OutTrades != null)
                        {
                            purchaseOrder2OutTrades.OutTradeSn = purchaseOrder.OutTradeSN;
                        }

                        // Saved immediately, so the new OutTradeSN and the renamed trade link
                        // persist even if the payment or package steps below throw.
                        db.SaveChanges();
                    }
                }

                // Any of these three platform statuses counts as paid. A callback that first
                // arrives after shipment or completion still records a missed payment.
                List<string> payStatus = new List<string>()
                {
                    "Completed", "InTransit", "Paid"
                };
                if (payStatus.Any(p => jhborder.Status == p))
                {
                    // PayOn acts as the paid marker: once it is set, repeated callbacks through
                    // either entry point skip this block, so the finance posting is not repeated.
                    // Here OutTotalFee and ActualPayment both take ActualAmount; the status
                    // callback takes ActualPayment from PaidAmount instead.
                    if (!purchaseOrder.PayOn.HasValue)
                    {
                        purchaseOrder.OutTotalFee = (decimal)jhborder.ActualAmount.Value;
                        purchaseOrder.ActualPayment = (decimal)jhborder.ActualAmount.Value;
                        // The pay account is read from the order's MallAgentAccount, so that
                        // related account is needed here.
                        purchaseOrder.PayAccountId = purchaseOrder.MallAgentAccount.DefaultPayAccountId;
                        purchaseOrder.PayOn = DateTime.Now;
                        // Payer id 0 and the callback name record the callback as payer; the same
                        // name is passed to the finance service below.
                        purchaseOrder.PayById = 0;
                        purchaseOrder.PayByName = "进货宝消息回调";
                        decimal cn2CnFreightAmount = jhborder.DomesticShippingFee == null
                            ? 0
                            : (decimal)jhborder.DomesticShippingFee.Value;
                        PayPurchaseOrder payPurchaseOrder = new PayPurchaseOrder
                        {
                            PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                            Amount = purchaseOrder.ActualPayment.Value
                        };
                        // The finance service is given this same context. The status changes that
                        // follow are persisted by the SaveChanges at the end of this block.
                        Mellatec.Kernel.GetService<IFinanceAmountsServices>().PayPurchaseOrdersByFinance(db,
                            new List<PayPurchaseOrder> { payPurchaseOrder }, purchaseOrder.MallAgentAccountsId,
                            purchaseOrder.PayOn.Value, 0, "进货宝消息回调");

                        purchaseOrder.PurchaseFinancialStatuId = (byte)PurchaseOrderFinancialStatuses.Paid; //新的标记代采订单采购明细财务状态
                        purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.NotArrive; //新的标记代采订单采购明细商品状态
                        // Only items whose financial status is below 3 are moved to Paid and
                        // NotArrive, so items already at a later financial status keep it. Each
                        // moved item's CustomerOrderItem is also set to PurchaseOrderCreated.
                        purchaseOrder.PurchaseItems.Where(p => p.PurchaseItemFinancialStatuId < 3).ToList().ForEach(p =>
                        {
                            p.PurchaseItemFinancialStatuId = (byte)PurchaseOrderFinancialStatuses.Paid;
                            p.PurchaseItemGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.NotArrive;
                            p.CustomerOrderItem.Status = (byte)CustomerOrderItemStatuses.PurchaseOrderCreated;
                        });

                        // A zero fee, including a missing one, marks freight as included; any
                        // other amount marks it as not included and stores it. For example, a fee
                        // of 12.5 gives FreightFeeNotIncluded with Cn2CnFreightAmount 12.5 in RMB.
                        if (cn2CnFreightAmount == 0)
                        {
                            purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.FreightFeeIncluded;
                            purchaseOrder.Cn2CnFreightAmount = 0;
                            purchaseOrder.Cn2CnFreightCurrency = "RMB";
                        }
                        else
                        {
                            purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.FreightFeeNotIncluded;
                            purchaseOrder.Cn2CnFreightAmount = cn2CnFreightAmount;
                            purchaseOrder.Cn2CnFreightCurrency = "RMB";
                        }
                        
						
						// The trace adds this automatic processing step to the order history, with
						// operator id 0 and the callback name as operator and parameter.
						PurchaseOrderTrace trace = new PurchaseOrderTrace()
                        {
                            OrderId = purchaseOrder.PurchaseOrderId,
                            OrderTraceMessageFormatId =
                                (long)PurchaseOrderTraceMessageFormatIds.PurchaseOrderErpProcessed,
                            OperatorId = 0,
                            OperatorName = "进货宝消息回调",
                            Param1 = "进货宝消息回调",
                            CreateOn = DateTime.Now,
                            UniqueId = Guid.NewGuid()
                        };
                        db.PurchaseOrderTraces.AddObject(trace);
                        db.SaveChanges();
                    }
                }

                // Package sync runs whether or not a payment was recorded above, as long as the
                // platform lists at least one package.
                if (jhborder.Packages != null && jhborder.Packages.Count > 0)
                {
                    //---2021-10-12 兼容无忧购的订单无法协同浏览器的问题
                    if (purchaseOrder.WarehouseId == 21)
                    {
                        // Orders in warehouse 21 end here, with no package sync.
                        return;
                    }

                    // The condition reduces to: not yet synched, or synched without a timestamp,
                    // or last synched more than three hours ago. For example, an order synched at
                    // 09:00 is skipped by a callback at 11:00 and processed again by one at 12:30.
                    if (!purchaseOrder.IsTaobaoSendingInfoSynched.Value 
                        || (purchaseOrder.IsTaobaoSendingInfoSynched.Value && (!purchaseOrder.LastSynchedOn.HasValue || (purchaseOrder.LastSynchedOn.HasValue && purchaseOrder.LastSynchedOn.Value < DateTime.Now.AddHours(-3)))))
                    {
                        // Fixed user GUID passed to SaveExpressOrder for every express order this
                        // callback writes.
                        Guid userGuid = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");
                        IStorageService storage = Mellatec.Kernel.GetService<IStorageService>();
                        // Each package is handled on its own, with its own carrier lookup, package
                        // record and express order match.
                        foreach (PurchaseOrderPackageDto pack in jhborder.Packages)
                        {
                            //小包裹转大包裹,保存到仓库，生成入库仓库订单信息
                            //先获取物流公司信息
                            Company company = Mellatec.Kernel.GetService<IBasicService>()
                                .GetLogisticCompanyBySynSystem(pack.Company, "CN", "同步淘宝订单");
                            if (1 == 1)
                            {
                                // While the order's goods status is below Clearanceed, it is set
                                // to Sent and a package record for this tracking number is added.
                                // Orders at or past Clearanceed get no new package record.
                                if (purchaseOrder.PurchaseGoodsStatuId <
                                    (byte)PurchaseOrderGoodsStatuses.Clearanceed)
                                {
                                    
                                    purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.Sent;
                                    var purOrderPackage = new PurchaseOrderPackage
                                    {
                                        WarehouseId = purchaseOrder.WarehouseId,
                                        ExpressCompanyId = company.CompanyId,
                                        PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                                        ExpressSerialNumber = pack.TrackingNumber,
                                        Status = pack.Company + ":已发货",
                                        SentOn = DataTypeHelper.GetDateTime(pack.CreatedTime)
                                    };
                                    db.PurchaseOrderPackages.AddObject(purOrderPackage);
                                }
                                //匹配发货运单
                                List<PurchaseItem> purChaseOrderItems = purchaseOrder.PurchaseItems
                                    .Where(o => o.PurchaseItemGoodsStatuId ==
                                                (byte)PurchaseOrderGoodsStatuses.NotArrive).ToList();
                                //创建新的 ExpressOrders2PurchaseItems 记录
                                List<ExpressOrders2PurchaseItems> eopList =
                                    new List<ExpressOrders2PurchaseItems>();

                                // An item gets a new link when it has none or its linked
                                // quantities sum below PurchaseQuantity. The new link always
                                // carries the full PurchaseQuantity; for example, quantity 5 with
                                // links summing to 3 gets a new link of 5. Fully linked items add
                                // nothing.
                                purChaseOrderItems.ForEach(purchaseOrderItem =>
                                {
                                    if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count == 0 
                                        || purchaseOrderItem.ExpressOrders2PurchaseItems.Sum(o => o.Quantity) <
                                        purchaseOrderItem.PurchaseQuantity)
                                    {
                                        // 生成新的 PurchaseItemId 和 Quantity
                                        var newEop = new ExpressOrders2PurchaseItems
                                        {
                                            PurchaseItemId = purchaseOrderItem.PurchaseItemId,
                                            Quantity = purchaseOrderItem.PurchaseQuantity,
                                            ExpressOrderItemStatuId =
                                                (byte)ExpressOrderItemStatuses.PurchaseOrderCreated,
                                            ExpressOrderItemStockStatuId =
                                                (byte)ExpressOrderItemStockStatuses.WaitingPurchase,
                                            Remark = "进货宝消息回调自动创建", UniqueId = Guid.NewGuid()
                                        };
                                        // 将新创建的记录添加到 ExpressOrders2PurchaseItems
                                        eopList.Add(newEop);
                                    }
                                });
                                // When new links exist, they are attached to an express order for
                                // this warehouse, carrier and tracking number. A live one is
                                // reused (DeletionStateCode 0); otherwise one is created.
                                if (eopList.Count > 0)
                                {
                                    // The match includes the carrier id, so the same tracking
                                    // number under two carriers maps to two express orders.
                                    ExpressOrder express = db.ExpressOrders.FirstOrDefault(o =>
                                        o.WarehouseId == purchaseOrder.WarehouseId &&
                                        o.ExpressCompanyId == company.CompanyId &&
                                        o.ExpressNo == pack.TrackingNumber &&
                                        o.DeletionStateCode == 0);
                                    if (express == null)
                                    {
                                        // Creation passes status NotUsed, the carrier, tracking
                                        // number and sent time, with PackageSources.System as the
                                        // package source.
                                        storage.SaveExpressOrder(db, purchaseOrder, purChaseOrderItems,
                                            eopList,
                                            (byte)ExpressOrderStatuses.NotUsed, company.CompanyId,
                                            pack.TrackingNumber,
                                            DataTypeHelper.GetDateTime(pack.CreatedTime),
                                            Constants.SystemUserId, "进货宝消息回调",
                                            userGuid, PackageSources.System);
                                    }
                                    else
                                    {
                                        // An existing express order is targeted by its UniqueId,
                                        // so carrier, tracking number and status are not passed
                                        // again.
                                        storage.SaveExpressOrder(db, purchaseOrder, purChaseOrderItems,
                                            eopList,
                                            express.UniqueId,
                                            DataTypeHelper.GetDateTime(pack.CreatedTime),
                                            Constants.SystemUserId, "进货宝消息回调", userGuid);
                                    }

                                    // Stamping the flag and the time starts the three-hour
                                    // throttle checked by the next callback.
                                    purchaseOrder.LastSynchedOn = DateTime.Now;
                                    purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                    db.SaveChanges();
                                }
                                else
                                {
                                    //获取对应运单号的ExpressOrder
                                    purChaseOrderItems = purchaseOrder.PurchaseItems.ToList();
                                    // With no new links needed, the order is marked synched only
                                    // if the first purchase item already has a link to an express
                                    // order. First throws when the order has no purchase items.
                                    eopList = purChaseOrderItems.First().ExpressOrders2PurchaseItems.ToList();
                                    if (eopList.Count > 0)
                                    {
                                        // Only the first link of the first item is checked,
                                        // whichever package it belongs to.
                                        ExpressOrder express = eopList.First().ExpressOrder;
                                        if (express != null)
                                        {
                                            purchaseOrder.LastSynchedOn = DateTime.Now;
                                            purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                            db.SaveChanges();
                                        }   
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 大吉订单状态变更回调处理
        /// 根据不同状态触发相应的业务逻辑
        /// </summary>
        /// <param name="data">回调数据</param>
        public void SyncPELTEREXOrderStatus(PELTEREXOrderStatusChangeInput data)
        {
            // Every incoming callback is logged before any lookup, so the order number and status
            // are on record even when processing throws.
            Mellatec.Trace.ServerSide.Instance.Info($"大吉订单状态变更回调 - outer_purchase_id: {data.outer_purchase_id}, status: {data.status}");

            using (ErpEntities db = new ErpEntities())
            {
                // 根据 outer_purchase_id（大吉采购单号）查找采购单
                PurchaseOrder purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderNo == data.outer_purchase_id);
                // A missing order raises an exception here, so the failure reaches the caller
                // instead of being ignored.
                if (purchaseOrder == null)
                {
                    throw new Exception($"未找到采购单: {data.outer_purchase_id}");
                }

                // 步骤1：通过 purchaseOrder.DORNEVELOrderNo 获取淘宝订单信息
                string taobaoOrderId = purchaseOrder.DORNEVELOrderNo;
                // DORNEVELOrderNo and a positive MallAgentAccountsId are required because they are
                // the order id and account for the platform query below.
                if (string.IsNullOrEmpty(taobaoOrderId) || purchaseOrder.MallAgentAccountsId <= 0)
                {
                    throw new Exception($"采购单 {purchaseOrder.PurchaseOrderNo} 的 DORNEVELOrderNo 或 MallAgentAccountsId 无效");
                }

                PurchaseOrderDto taobaoOrder = null;
                try
                {
                    // The platform order is queried by the stored DORNEVELOrderNo, not by any id
                    // taken from the callback data.
                    taobaoOrder = Mellatec.Kernel.GetService<ITaobaoPurchaseService>().GetPurchaseOrder(
                        purchaseOrder.MallAgentAccountsId,
                        taobaoOrderId,
                        false);
                }
                catch (Exception ex)
                {
                    // Query failures are rethrown with the original exception kept as the inner
                    // exception.
                    throw new Exception($"查询淘宝订单失败: {ex.Message}", ex);
                }

                if (taobaoOrder == null)
                {
                    throw new Exception($"未找到淘宝订单: {taobaoOrderId}");
                }

                // 步骤2：根据状态分支处理
                string status = data.status;

                // Each callback runs only the branch for its status, so each stage happens only
                // when the platform sends that status. Unknown statuses make no changes before the
                // final save.
                switch (status)
                {
                    // ========== 状态1: WAIT_BUYER_P（待支付）==========
                    case "WAIT_BUYER_P":
                        // 检查是否需要更新订单信息
                        if (purchaseOrder.DORNEVELOrderNo == purchaseOrder.OutTradeSN)
                        {
                            // The sub-order id comes from OriginalSubOrderId here, read
                            // null-safely, so an order without lines keeps its OutTradeSN. The
                            // message callback uses OriginalOrderId instead.
                            string subOrderId = taobaoOrder.Lines?.FirstOrDefault()?.OriginalSubOrderId;
                            if (!string.IsNullOrEmpty(subOrderId))
                            {
                                purchaseOrder.OutTradeSN = subOrderId;
                                purchaseOrder.Cn2CnFreightAmount = taobaoOrder.DomesticShippingFee == null
                                    ? 0
                                    : (decimal)taobaoOrder.DomesticShippingFee.Value;

                                if (taobaoOrder.ActualAmount != null)
                                {
                                    purchaseOrder.NeedPayment = (decimal)taobaoOrder.ActualAmount.Value;
                                }

                                // 更新外部交易流水
                                PurchaseOrder2OutTrades purchaseOrder2OutTrades = db.PurchaseOrder2OutTrades.FirstOrDefault(p =>
                                    p.OutTradeSn == purchaseOrder.DORNEVELOrderNo &&
                                    p.PurchaseOrderId == purchaseOrder.PurchaseOrderId);
                                // The link was found by the old number still held in
                                // DORNEVELOrderNo. These changes are saved by the SaveChanges
                                // after the switch.
                                if (purchaseOrder2OutTrades != null)
                                {
                                    purchaseOrder2OutTrades.OutTradeSn = purchaseOrder.OutTradeSN;
                                }
                            }
                        }
                        break;

                    // ========== 状态2: WAIT_SELLER_SEND_GOODS（待卖家发货，代表已支付）==========
                    case "WAIT_SELLER_SEND_GOODS":
                        // 订单支付
                        if (!purchaseOrder.PayOn.HasValue)
                        {
                            // PayOn guards against a repeat posting, as in the message callback.
                            // OutTotalFee takes ActualAmount, while ActualPayment takes
                            // PaidAmount, and PaidAmount is the amount posted to finance.
                            purchaseOrder.OutTotalFee = (decimal)taobaoOrder.ActualAmount.Value;
                            purchaseOrder.ActualPayment = (decimal)taobaoOrder.PaidAmount.Value;
                            purchaseOrder.PayAccountId = purchaseOrder.MallAgentAccount.DefaultPayAccountId;
                            purchaseOrder.PayOn = DateTime.Now;
                            purchaseOrder.PayById = 0;
                            purchaseOrder.PayByName = "大吉消息回调";

                            decimal cn2CnFreightAmount = taobaoOrder.DomesticShippingFee == null
                                ? 0
                                : (decimal)taobaoOrder.DomesticShippingFee.Value;

                            // 创建支付记录
                            PayPurchaseOrder payPurchaseOrder = new PayPurchaseOrder
                            {
                                PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                                Amount = purchaseOrder.ActualPayment.Value
                            };
                            // Runs on the same context; nothing in this branch is saved until the
                            // SaveChanges after the switch.
                            Mellatec.Kernel.GetService<IFinanceAmountsServices>().PayPurchaseOrdersByFinance(db,
                                new List<PayPurchaseOrder> { payPurchaseOrder }, purchaseOrder.MallAgentAccountsId,
                                purchaseOrder.PayOn.Value, 0, "大吉消息回调");

                            // 更新采购单状态
                            purchaseOrder.PurchaseFinancialStatuId = (byte)PurchaseOrderFinancialStatuses.Paid;
                            purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.NotArrive;

                            // 更新明细状态
                            purchaseOrder.PurchaseItems.Where(p => p.PurchaseItemFinancialStatuId < 3).ToList().ForEach(p =>
                            {
                                p.PurchaseItemFinancialStatuId = (byte)PurchaseOrderFinancialStatuses.Paid;
                                p.PurchaseItemGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.NotArrive;
                                // CustomerOrderItem is null-checked here, so purchase items
                                // without one are still moved to Paid.
                                if (p.CustomerOrderItem != null)
                                {
                                    p.CustomerOrderItem.Status = (byte)CustomerOrderItemStatuses.PurchaseOrderCreated;
                                }
                            });

                            // 设置运费信息
                            if (cn2CnFreightAmount == 0)
                            {
                                purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.FreightFeeIncluded;
                                purchaseOrder.Cn2CnFreightAmount = 0;
                                purchaseOrder.Cn2CnFreightCurrency = "RMB";
                            }
                            else
                            {
                                purchaseOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightModes.FreightFeeNotIncluded;
                                purchaseOrder.Cn2CnFreightAmount = cn2CnFreightAmount;
                                purchaseOrder.Cn2CnFreightCurrency = "RMB";
                            }

                            // 记录跟踪信息
                            PurchaseOrderTrace trace = new PurchaseOrderTrace()
                            {
                                OrderId = purchaseOrder.PurchaseOrderId,
                                OrderTraceMessageFormatId = (long)PurchaseOrderTraceMessageFormatIds.PurchaseOrderErpProcessed,
                                OperatorId = 0,
                                OperatorName = "大吉消息回调",
                                CreateOn = DateTime.Now,
                                UniqueId = Guid.NewGuid()
                            };
                            // The trace is only added to the context and is persisted with the
                            // payment changes by the final save.
                            db.PurchaseOrderTraces.AddObject(trace);
                        }
                        break;

                    // ========== 状态3: WAIT_BUYER_CONFIRM_GOODS（待买家确认包裹）==========
                    case "WAIT_BUYER_CONFIRM_GOODS":
                        // 同步包裹信息
                        if (purchaseOrder.WarehouseId == 21)
                        {
                            // Orders in warehouse 21 skip package sync, as in the message
                            // callback.
                            break;
                        }
                        SyncTaobaoPackages(db, purchaseOrder, taobaoOrder, data.business_time);
                        break;

                    // ========== 交易关闭状态 ==========
                    case "TRADE_CLOSED":
                        // A closed trade is only logged; the purchase order is not changed.
                        Mellatec.Trace.ServerSide.Instance.Info($"大吉订单交易关闭 - outer_purchase_id: {data.outer_purchase_id}");
                        break;

                    default:
                        break;
                }

                // Single save for every branch; package sync may already have saved part of its
                // work per package.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 同步淘宝包裹信息
        /// </summary>
        private void SyncTaobaoPackages(
            ErpEntities db,
            PurchaseOrder purchaseOrder,
            PurchaseOrderDto taobaoOrder,
            long businessTime)
        {
            // Without packages there is nothing to sync, and the sync flags stay unchanged.
            if (taobaoOrder.Packages == null || taobaoOrder.Packages.Count == 0)
            {
                return;
            }

            // Same three-hour throttle as the message callback: it runs when the order is not
            // synched, synched without a timestamp, or last synched more than three hours ago.
            if (!purchaseOrder.IsTaobaoSendingInfoSynched.Value 
                || (purchaseOrder.IsTaobaoSendingInfoSynched.Value && (!purchaseOrder.LastSynchedOn.HasValue || (purchaseOrder.LastSynchedOn.HasValue && purchaseOrder.LastSynchedOn.Value < DateTime.Now.AddHours(-3)))))
            {
                Guid userGuid = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");
                IStorageService storage = Mellatec.Kernel.GetService<IStorageService>();

                // Each package gets its own carrier lookup, package record and express order
                // match.
                foreach (PurchaseOrderPackageDto pack in taobaoOrder.Packages)
                {
                    // 获取物流公司信息
                    Company company = Mellatec.Kernel.GetService<IBasicService>()
                        .GetLogisticCompanyBySynSystem(pack.Company, "CN", "大吉同步订单");

                    if (1 == 1)
                    {
                        
                        // Below Clearanceed, the order moves to Sent and gets a package record for
                        // this tracking number; orders at or past Clearanceed get none.
                        if (purchaseOrder.PurchaseGoodsStatuId < (byte)PurchaseOrderGoodsStatuses.Clearanceed)
                        {
                            purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuses.Sent;
                            
                            var purOrderPackage = new PurchaseOrderPackage
                            {
                                WarehouseId = purchaseOrder.WarehouseId,
                                ExpressCompanyId = company.CompanyId,
                                PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                                ExpressSerialNumber = pack.TrackingNumber,
                                Status = pack.Company + ":已发货",
                                SentOn = DataTypeHelper.GetDateTime(pack.CreatedTime)
                            };
                            db.PurchaseOrderPackages.AddObject(purOrderPackage);
                        }

                    
                        // 匹配待入库状态的采购明细
                        List<PurchaseItem> purChaseOrderItems = purchaseOrder.PurchaseItems
                            .Where(o => o.PurchaseItemGoodsStatuId ==
                                        (byte)PurchaseOrderGoodsStatuses.NotArrive).ToList();

                        List<ExpressOrders2PurchaseItems> eopList = new List<ExpressOrders2PurchaseItems>();

                        purChaseOrderItems.ForEach(purchaseOrderItem =>
                        {
                            // An item with no links, or with linked quantities below
                            // PurchaseQuantity, gets a new link for the full PurchaseQuantity. For
                            // example, 4 ordered with 2 linked gives a new link of 4.
                            if (purchaseOrderItem.ExpressOrders2PurchaseItems.Count == 0 
                                || purchaseOrderItem.ExpressOrders2PurchaseItems.Sum(o => o.Quantity) < 
                                purchaseOrderItem.PurchaseQuantity)
                            {
                                var newEop = new ExpressOrders2PurchaseItems
                                {
                                    PurchaseItemId = purchaseOrderItem.PurchaseItemId,
                                    Quantity = purchaseOrderItem.PurchaseQuantity,
                                    ExpressOrderItemStatuId = (byte)ExpressOrderItemStatuses.PurchaseOrderCreated,
                                    ExpressOrderItemStockStatuId = (byte)ExpressOrderItemStockStatuses.WaitingPurchase,
                                    Remark = "大吉消息回调自动创建",
                                    UniqueId = Guid.NewGuid()
                                };
                                eopList.Add(newEop);
                            }
                        });
                        if (eopList.Count > 0)
                        {
                            // A live express order with the same warehouse, carrier and tracking
                            // number is reused; otherwise SaveExpressOrder creates one with status
                            // NotUsed.
                            ExpressOrder express = db.ExpressOrders.FirstOrDefault(o =>
                                o.WarehouseId == purchaseOrder.WarehouseId &&
                                o.ExpressCompanyId == company.CompanyId &&
                                o.ExpressNo == pack.TrackingNumber &&
                                o.DeletionStateCode == 0);

                            if (express == null)
                            {
                                storage.SaveExpressOrder(db, purchaseOrder, purChaseOrderItems,
                                    eopList,
                                    (byte)ExpressOrderStatuses.NotUsed, company.CompanyId,
                                    pack.TrackingNumber,
                                    DataTypeHelper.GetDateTime(pack.CreatedTime),
                                    Constants.SystemUserId, "大吉消息回调",
                                    userGuid, PackageSources.System);
                            }
                            else
                            {
                                storage.SaveExpressOrder(db, purchaseOrder, purChaseOrderItems,
                                    eopList,
                                    express.UniqueId,
                                    DataTypeHelper.GetDateTime(pack.CreatedTime),
                                    Constants.SystemUserId, "大吉消息回调", userGuid);
                            }

                            // Saved here per package, separately from the caller's final save, and
                            // the three-hour throttle restarts.
                            purchaseOrder.LastSynchedOn = DateTime.Now;
                            purchaseOrder.IsTaobaoSendingInfoSynched = true;
                            db.SaveChanges();
                        }
                        else
                        {
                            purChaseOrderItems = purchaseOrder.PurchaseItems.ToList();
                            // With no new links needed, only the first purchase item's first link
                            // decides whether the order is marked synched. First throws when the
                            // order has no items.
                            eopList = purChaseOrderItems.First().ExpressOrders2PurchaseItems.ToList();
                            if (eopList.Count > 0)
                            {
                                ExpressOrder express = eopList.First().ExpressOrder;
                                if (express != null)
                                {
                                    purchaseOrder.LastSynchedOn = DateTime.Now;
                                    purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                    db.SaveChanges();
                                }   
                            }
                        }
                    }
                }
            }
        }
    }
}
