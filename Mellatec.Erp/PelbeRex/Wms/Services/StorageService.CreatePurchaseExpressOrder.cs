/*
 * Records a shipment package against a purchase order in one data context and saves everything
 * with a single SaveChanges call. The method first rejects shipment lines that are missing or all
 * zero, and rejects a tracking number already used with the same carrier. It then fills the
 * package header either from the supplier side (for stocking orders) or from the customer order of
 * the first item. When no category is found, it guesses a commodity label from goods names. Next
 * it adds the package, its category link, its non-zero line rows and a trace row, and updates
 * item, order and customer-order statuses. Only after a successful save does it notify the
 * customer-order status manager and write a log entry.
 */
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Wms.Enums;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using ExpressOrderPrintStatus = Mellatec.Api.Enums.PrintStatus;
using ReturnPackageStatuEnum = Mellatec.Api.Enums.ReturnPackageStatus;
using ApplyStockingOrderItemStatus = Mellatec.Api.Enums.OrderApplyForStockingStatus;
using PurchaseOrderGoodsStatuEnum = Mellatec.Api.Enums.PurchaseOrderGoodsStatuses;
using PurchaseItemGoodsStatuEnum = Mellatec.Api.Enums.PurchasesItemSignForStatus;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 仓库管理
    /// </summary>
    public partial class StorageService : Mellatec.Wms.Contracts.IStorageService
    {
        /// <summary>
        /// 保存物流信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchaseOrder">采购单</param>
        /// <param name="items">采购单详情</param>
        /// <param name="express_orders_2_purchase_order_items"></param>
        /// <param name="stock_in_mode_id"></param>
        /// <param name="express_company_id"></param>
        /// <param name="express_order_no"></param>
        /// <param name="sent_on"></param>
        /// <param name="created_by_id"></param>
        /// <param name="created_by_name"></param>
        /// <returns></returns>
        public bool SaveExpressOrder(ErpEntities db, PurchaseOrder purchaseOrder, List<PurchaseItem> items, List<ExpressOrders2PurchaseItems> express_orders_2_purchase_order_items, byte stock_in_mode_id, long express_company_id, string express_order_no, DateTime sent_on, long created_by_id, string created_by_name, Guid page_id, PackageSources pack_source_id)
        {
            // Both checks run before anything is added to db, so a rejected call leaves the
            // context untouched.
            if (express_orders_2_purchase_order_items == null || express_orders_2_purchase_order_items.Count == 0)
            {
                throw new Exception("物流订单里面没有货物信息，无法保存。");
            }
            if (express_orders_2_purchase_order_items.All(p => p.Quantity == 0))
            {
                throw new Exception("物流订单的详情SKU，发货数量至少有一个发货数量大于0");
            }
            // Duplicate tracking numbers are detected per carrier among rows in the Normal
            // deletion state, so a deleted package with the same number does not block a new one.
            var exps = db.ExpressOrders.FirstOrDefault(o => o.ExpressCompanyId == express_company_id && o.ExpressNo == express_order_no && o.DeletionStateCode == (byte)DeletionStateCode.Normal);
            if (exps != null)
            {
                throw new Exception(string.Format("单号 {0} 的包裹已经由 {1} 在 {2} 录入。", exps.ExpressNo, exps.CreatedByName, exps.CreatedOn));
            }

            // These are the defaults kept for stocking orders: customer code and name stay "备货单",
            // QC is required, and the commodity label stays "未分类" until the keyword pass below.
            string customercode = "备货单";
            string customername = "备货单";
            bool isNeedQc = true;
            string commodity = "未分类";
            string wangwang;
            DateTime orderCreateTime;
            //鞋2，包3，电子产品5，汽配4
            byte category_id = 5;
            // Stocking orders take the sender from the first supplier linked to the purchase order
            // and the creation time from the first item's stocking request. They also overwrite
            // pack_source_id with 备货发货 whatever the caller passed. items must be non-empty on both
            // paths, since First() throws on an empty list.
            if (purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.天猫备货)
            {
                var prItem = items.FirstOrDefault();
                orderCreateTime = items.First().ApplyForStockingOrderItem.CreatedOn;
                wangwang = (from a in db.Suppliers2PurchaseOrder
                            join b in db.Suppliers on a.SupplierId equals b.SupplierId
                            where a.PurchaseOrderID == purchaseOrder.PurchaseOrderId
                            select b.SupplierName).FirstOrDefault();
                pack_source_id = PackageSources.备货发货;
            }
            else
            {
                // On the customer-order path, every header value comes from the first item's
                // customer order, so the items are treated as sharing one customer; a null
                // IsNeedQc counts as true.
                var customerItem = items.First().CustomerOrderItem;
                var customer = customerItem.CustomerOrder.Customer;
                var customerOrder = customerItem.CustomerOrder;
                customercode = customer.CustomerCode;
                customername = customer.CustomerName;
                isNeedQc = customerOrder.IsNeedQc.HasValue ? customerOrder.IsNeedQc.Value : true;
                var category = db.Categories.FirstOrDefault(p => p.CategoryId == customerItem.TaobaoCategoryId);
                if (category != null)
                {
                    commodity = category.CategoryName;
                }
                orderCreateTime = customerItem.CustomerOrder.CreatedOn;
                wangwang = customerItem.ShopName;
            }

            // The keyword pass runs only while the label is still "未分类", that is for stocking
            // orders or when no category matched TaobaoCategoryId. category_id is changed only
            // inside this pass, so it stays 5 even when a database category name was found.
            if(commodity == "未分类"){
                //如果商品中包含以下关键字，商品就自动标示为对应的商品分类
                if(items.Where(p => p.GoodName.Contains("针织衫")).ToList().Count() > 0){
                    commodity = "针织衫";
                    category_id = 1;
                }else if(items.Where(p => p.GoodName.Contains("连衣裙")).ToList().Count() > 0){
                    commodity = "连衣裙";
                    category_id = 1;
                }else{
                    // This test is not exclusive: the 裤 chain below runs afterwards and can
                    // overwrite it, so goods "衬衫" and "牛仔裤" end as 裤 with category_id 1. Order
                    // inside each else-if chain matters: "手机壳" is tested before the inner "手机"
                    // test, so a phone case is labelled 手机壳.
                    if(items.Where(p => p.GoodName.Contains("衬衫")).ToList().Count() > 0){
                        commodity = "衬衫";
                        category_id = 1;
                    }

                    if(items.Where(p => p.GoodName.Contains("裤")).ToList().Count() > 0){
                        commodity = "裤";
                        category_id = 1;
                    }else if(items.Where(p => p.GoodName.Contains("男包") || p.GoodName.Contains("女包") || p.GoodName.Contains("包包")).ToList().Count() > 0){
                        commodity = "包包";
                        category_id = 3;
                    }else if(items.Where(p => p.GoodName.Contains("鞋")).ToList().Count() > 0){
                        commodity = "鞋";
                        category_id = 2;
                    }else if(items.Where(p => p.GoodName.Contains("T恤")).ToList().Count() > 0){
                        commodity = "T恤";
                        category_id = 1;
                    }else if(items.Where(p => p.GoodName.Contains("挂饰")).ToList().Count() > 0){
                        commodity = "挂饰";
                        category_id = 5;
                    }else if(items.Where(p => p.GoodName.Contains("手机壳")).ToList().Count() > 0){
                        commodity = "手机壳";
                        category_id = 5;
                    }else if(items.Where(p => p.GoodName.Contains("膜")).ToList().Count() > 0){
                        commodity = "膜";
                        category_id = 5;
                    }else if(items.Where(p => p.GoodName.Contains("耳机")).ToList().Count() > 0){
                        commodity = "耳机";
                        category_id = 5;
                    }else{
                        // The same pattern repeats here: the 手机 chain below can overwrite 充电宝, so
                        // goods "充电宝" and "手机支架" end as 手机 with category_id 5.
                        if(items.Where(p => p.GoodName.Contains("充电宝")).ToList().Count() > 0){
                            commodity = "充电宝";
                            category_id = 5;
                        }

                        if(items.Where(p => p.GoodName.Contains("手机")).ToList().Count() > 0){
                            commodity = "手机";
                            category_id = 5;
                        }else if(items.Where(p => p.GoodName.Contains("书")).ToList().Count() > 0){
                            commodity = "书";
                            category_id = 5;
                        }else if(items.Where(p => p.GoodName.Contains("自行车") || p.GoodName.Contains("山地车")).ToList().Count() > 0){
                            commodity = "自行车";
                            category_id = 4;
                        }else if(items.Where(p => p.GoodName.Contains("口红")).ToList().Count() > 0){
                            commodity = "口红";
                            category_id = 5;
                        }
                    }
                }
            }
            // Header values come from the purchase order and the values derived above. CreatedOn
            // and ModifiedOn are UtcNow shifted forward eight hours, like every other timestamp
            // this method writes, and freight starts at zero in RMB.
            var expressOrder = new ExpressOrder()
            {
                PurchasedById = purchaseOrder.PurchaseById,
                PurchasedByName = purchaseOrder.PurchaseByName,
                IsMultiCustomers = false,
                PurchaseOrderNo = purchaseOrder.PurchaseOrderNo,
                CustomerOrderNo = purchaseOrder.CustomerOrderNo,
                SentOn = sent_on,
                CustomerCode = customercode,
                CustomerName = customername,
                WarehouseId = purchaseOrder.WarehouseId,
                ExpressCompanyId = express_company_id,
                ExpressNo = express_order_no,
                IsNormalStockOut = true,
                Commodity = commodity, //发货的商品分类
                Sender = wangwang, //发件人就是店铺掌柜，如果没有就默认是'备货单'
                CustomerOrderCreatedOn = orderCreateTime,
                PurchaseOrderCreatedOn = items.First().PurchaseOrder.PurchasedOn, //发货包裹创建时间=采购订单生成时间
                PackageSourceId = (byte)pack_source_id, //包裹创建的来源
                ExpressOrderStatuId = (byte)ExpressOrderStatus.Normal,
                OwnerStatuId = (byte)ExpressOrderOwnerStatu.AcquiredFromTaobao,
                ReturnPackageStatuId = (byte)ReturnPackageStatuEnum.YuanBao,
                PrintStatusId = (byte)ExpressOrderPrintStatus.Normal,
                PackageReceiveFreightModeId = purchaseOrder.PackageReceiveFreightModeId, //包裹接收费用方式
                FreightAmount = 0, //包裹运费
                FreightCurrency = "RMB",
                CreatedById = created_by_id,
                CreatedByName = created_by_name,
                CreatedOn = System.DateTime.UtcNow.AddHours(8),
                ModifiedById = created_by_id,
                ModifiedByName = created_by_name,
                ModifiedOn = System.DateTime.UtcNow.AddHours(8),
                DeletionStateCode = (byte)DeletionStateCode.Normal,
                IsNeedQc = isNeedQc,
                UniqueId = Guid.NewGuid(),
            };
            expressOrder.StockInModeId = stock_in_mode_id;
            db.ExpressOrders.AddObject(expressOrder);

            // The category link is registered with the package id, the purchase order number and
            // the category_id chosen above, before the context is saved.
            Core.PublicMethod.AddExpressOrder2Catas(db, expressOrder.ExpressOrderId, expressOrder.PurchaseOrderNo, category_id, null);

            // Only lines with a non-zero quantity are attached to the package; zero lines are
            // skipped and change no item status.
            foreach (var item in express_orders_2_purchase_order_items)
            {
                if (item.Quantity == 0)
                {
                    continue;
                }
                item.ExpressOrderId = expressOrder.ExpressOrderId;
                db.ExpressOrders2PurchaseItems.AddObject(item);

                // Each line's PurchaseItemId must match an item in items, otherwise First()
                // throws.
                var purchaseOrderItem = items.First(p => p.PurchaseItemId == item.PurchaseItemId);
                var oldLogisticQuantity = 0;
                // The quantity already recorded for this purchase item in
                // ExpressOrders2PurchaseItems is summed, or taken as 0 when there are no rows.
                var exit = db.ExpressOrders2PurchaseItems.Where(e => e.PurchaseItemId == item.PurchaseItemId);
                if(exit!=null&&exit.Count()!=0){
                    oldLogisticQuantity = exit.Sum(p => p.Quantity);
                }
                var oldReturnQuantity = db.ReturnOrderItems.Where(p => p.PurchaseItemId == purchaseOrderItem.PurchaseItemId).Count() > 0 ? db.ReturnOrderItems.Where(p => p.PurchaseItemId == purchaseOrderItem.PurchaseItemId).Sum(p => p.ReturnQuantity) : 0;

                if ((oldLogisticQuantity + item.Quantity + oldReturnQuantity) == purchaseOrderItem.PurchaseQuantity)
                {
                    purchaseOrderItem.PurchaseItemGoodsStatuId = (byte)PurchaseItemGoodsStatuEnum.Received;
                }
                else
                {
                    purchaseOrderItem.PurchaseItemGoodsStatuId = (byte)PurchaseItemGoodsStatuEnum.Receiving;
                }

                // Each shipped item's source order line moves to waiting for QC review. For
                // customer orders, the order service also moves the order and the goods from
                // WaitingForBuy to WaitingForReviewQC within the same db, which requires
                // OrderGoodId to have a value.
                if (purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.天猫备货)
                {
                    purchaseOrderItem.ApplyForStockingOrderItem.OrderStatusID = (byte)ApplyStockingOrderItemStatus.WaitingForReviewQc;
                }
                else
                {
                    purchaseOrderItem.CustomerOrderItem.Status = (byte)MemberOrdersStatus.WaitingForReviewQC;
                    Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>().UpdateCustomerOrderStatus(
                            new long[] { purchaseOrderItem.CustomerOrderItem.OrderId },
                            MemberOrdersStatus.WaitingForBuy, MemberOrdersStatus.WaitingForReviewQC,
                            new long[] { purchaseOrderItem.OrderGoodId.Value },
                            MemberOrdersStatus.WaitingForBuy, MemberOrdersStatus.WaitingForReviewQC,
                            System.DateTime.UtcNow.AddHours(8), db);
                }
            }

            // The order-level status covers all items, including ones not in this shipment. It is
            // Send when every item is Received or has a status value above RequestReturned, and
            // Sending otherwise.
            if (items.All(p => p.PurchaseItemGoodsStatuId == (byte)PurchaseItemGoodsStatuEnum.Received || p.PurchaseItemGoodsStatuId > (byte)PurchaseItemGoodsStatuEnum.RequestReturned))
            {
                purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuEnum.Send;
            }
            else
            {
                purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatuEnum.Sending;
            }

            // The trace stores the operator, the carrier's Chinese name and the tracking number.
            // The carrier name comes from the loaded Company navigation, or from a lookup by
            // express_company_id when that navigation is null.
            var purchaseOrderTrace = new PurchaseOrderTrace()
            {
                OrderId = purchaseOrder.PurchaseOrderId,
                OrderTraceMessageFormatId = 8,
                OperatorId = Convert.ToInt32(created_by_id),
                OperatorName = created_by_name,
                Param1 = created_by_name,
                Param2 = expressOrder.Company != null ? expressOrder.Company.CnName : db.Companies.Where(c => c.CompanyId == express_company_id).Select(c => c.CnName).FirstOrDefault(),
                Param3 = expressOrder.ExpressNo,
                CreateOn = System.DateTime.UtcNow.AddHours(8),
                UniqueId = Guid.NewGuid()
            };
            db.PurchaseOrderTraces.AddObject(purchaseOrderTrace);

            // The status manager call and the log entry run only when the save wrote at least one
            // row; otherwise the method returns false without them.
            if (db.SaveChanges() > 0)
            {
                Mellatec.Kernel.GetService<Mellatec.Services.Contracts.B2B.Orders.ICustomerOrderStatusManager>().SellerSend(db, purchaseOrder, created_by_id, created_by_name, sent_on);
                Mellatec.Trace.ServerSide.Instance.Info(created_by_name + ",采购订单号:" + purchaseOrder.PurchaseOrderNo + "录快递单", unique_id: purchaseOrder.UniqueId, page_id: page_id);
                return true;
            }

            return false;
        }
    }
}
