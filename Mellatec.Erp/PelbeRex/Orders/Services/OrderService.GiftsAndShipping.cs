/*
 * Finds the customer order behind a warehouse box, adds zero-price gift or accessory lines to a
 * customer order through its purchase order, groups and ungroups customer orders for combined
 * shipping, and records a customer's confirmation that an order was received. The box lookup runs
 * on the caller's context and saves nothing. The other methods each open their own context and
 * save their changes before returning. Each failure is raised as an exception instead of a status
 * value, and none of the methods retries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Client;
using Mellatec.Data;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
using Mellatec.Api;
using Mellatec;
using Pelberex.Shop.Data.SqlClient;
using Mellatec.B2B.Orders.Contracts;
using PelbeRex.Orders.Core;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Newtonsoft.Json;
using Mellatec.Utilities;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// Walks box, then stock-in orders, then stock-out order, then customer order, throwing a
        /// plain Exception at the first missing link; the caller's context is only read.
        /// </summary>
        public Mellatec.Data.SqlClient.CustomerOrder GetCustomerOrderByBoxId(ErpEntities db, Guid box_unique_id)
        {
            var box = db.StockOutBoxes.FirstOrDefault(o => o.UniqueId == box_unique_id);

            if (box == null)
            {
                throw new Exception("找不到这个箱子。");
            }

            // The match goes through BoxSerialNo, not the box row found above, so every box row
            // with the same serial number counts; the subquery collects the StockOutOrderIds of
            // stock-in orders stored in those boxes, and with no ordering the database decides
            // which of several stock-out orders comes first.
            var stockout_order = db.StockOutOrders.Where(s => (from d in db.StockInOrders
                                                               join f in db.StockOutBoxes on d.BoxId.Value equals f.BoxId
                                                               where f.BoxSerialNo == box.BoxSerialNo
                                                               select d.StockOutOrderId).Contains(s.StockOutOrderId))
                                 .FirstOrDefault();

            if (stockout_order == null)
            {
                throw new Exception("箱子里面是空的，无法提取收件人信息。");
            }

            // Only the first stock-in order of the stock-out order supplies the customer order
            // number, so a stock-out order holding goods of several customer orders resolves to
            // one of them.
            string customer_order_no = stockout_order.StockInOrders.FirstOrDefault().CustomerOrderNo;

            var customer_order = db.CustomerOrders.FirstOrDefault(o => o.OrderNo == customer_order_no);

            if (customer_order == null)
            {
                throw new Exception("找不到对应的会员订单号。");
            }

            return customer_order;
        }

        /// <summary>
        /// Adds a customer order item, its purchase item and its declared info in one save, then
        /// saves again to link them by id, and returns the new PurchaseItemId.
        /// </summary>
        public long CreatePurchaseItem(string purchase_order_no, string gift_name, string spec_name, string declared_name, int gift_quantity, decimal cnprice, GoodTypes goods_type, byte unit)
        {
            // Any goods type other than Accessory gets the gift prefix; the prefixed name is what
            // the duplicate check and the goods lookup both use, e.g. an accessory "Strap" becomes
            // "【配件】Strap".
            string namePrefix = "【赠品】";

            if (goods_type == GoodTypes.Accessory)
            {
                namePrefix = "【配件】";
            }

            gift_name = namePrefix + gift_name;

            using (var db = new Db(Db.Location.Erp))
            {
                var po = db.PurchaseOrders.FirstOrDefault(o => o.PurchaseOrderNo == purchase_order_no);

                if (po == null)
                {
                    throw new Exception("找不到对应的采购订单。采购订单号：" + purchase_order_no);
                }

                // The customer order is reached through the purchase order's CustomerOrderNo, so
                // the new item joins the order the purchase order was bought for.
                var co = db.CustomerOrders.FirstOrDefault(o => o.OrderNo == po.CustomerOrderNo);

                // A second call with the same order, prefixed name and goods type throws instead
                // of adding a second line.
                if (db.CustomerOrderItems.Where(a => a.OrderId == co.OrderId && a.GoodsName == gift_name && a.GoodsTypeId == (byte)goods_type).ToList().Count > 0)
                {
                    throw new Exception(string.Format("此会员订单：{0}已存在该【{1}】：{2}", co.OrderNo, goods_type, gift_name));
                }

                // Goods are resolved by shop and prefixed name, with the remaining lookup
                // arguments left zero or empty; the item and the purchase item both copy id, name
                // and URLs from the returned Goods.
                Mellatec.Api.Domain.Goods good = Mellatec.Kernel.GetService<IShopService>().GetGoods(po.ShopId, gift_name, 0L, 0m, string.Empty, string.Empty, string.Empty);

                // Price stays 0 while cnprice is kept in CnPrice; ShopName comes from the first
                // existing purchase item of this purchase order, so First() throws if the purchase
                // order has none.
                CustomerOrderItem customer_order_item = new CustomerOrderItem
                {
                    OrderId = co.OrderId,
                    GoodsId = good.GoodsId,
                    GoodsURL = good.DetailUrl,
                    GoodsImgURL = good.DefaultImageUrl,
                    GoodsName = good.GoodsName,
                    Quantity = gift_quantity,
                    OutSkuTitle = spec_name,
                    Price = 0,
                    TaobaoCategoryId = 0,
                    Currency = co.CustomerCurrencyCode,
                    ShopName = po.PurchaseItems.First().CustomerOrderItem.ShopName,
                    ShopId = po.ShopId,
                    IsCombinePurchase = false,
                    MallId = po.MallId,
                    Status = 8,
                    CN2THFreight = 0,
                    CN2THFreightCurrency = co.CustomerCurrencyCode,
                    DeletionStateCode = 2,
                    ChargedWeight = 0m,
                    ChargedVolume = 0m,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    CreatedOn = DateTime.Now,
                    IsBrand = false,
                    UnitWeight = 0,
                    UnitVolume = 0m,
                    NeedQuantity = 0,
                    NeedPrice = 0,
                    PurchaseServiceFees = 0,
                    CnPrice = cnprice,
                    ItemFreightTypeId = 2,
                    FreightCalculateModeId = 1,
                    OrderItemsAuditTypeId = 1,
                    UniqueId = Guid.NewGuid(),
                    CN2CNFreight = 0,
                    PackageReceiveFreightModeId = 2,
                    GoodsTypeId = (byte)goods_type
                };

                db.CustomerOrderItems.AddObject(customer_order_item);

                // Linking through the CustomerOrderItem navigation property lets one SaveChanges
                // insert both rows without knowing the item's id in advance.
                PurchaseItem purchase_item = new PurchaseItem
                {
                    PurchaseOrderId = po.PurchaseOrderId,
                    PurchaseQuantity = gift_quantity,
                    PurchasePrice = 0M,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    CreatedOn = DateTime.Now,
                    GoodId = good.GoodsId,
                    GoodName = good.GoodsName,
                    GoodImgUrl = good.DefaultImageUrl,
                    GoodUrl = good.DetailUrl,
                    DeletionStateCode = 0,
                    PurchaseItemFinancialStatuId = 3,
                    PurchaseItemGoodsStatuId = 2,
                    UniqueId = Guid.NewGuid(),
                    CustomerOrderItem = customer_order_item
                };

                db.PurchaseItems.AddObject(purchase_item);

                var info = new OrderItemDeclaredInfo()
                { 
                    Id = Guid.NewGuid(),
                    CustomerOrderItem = customer_order_item,
                    ProductDescription = spec_name,
                    DeclaredName = declared_name,
                    Unit = unit,
                    CreatedOn = DateTime.Now 
                };
                db.OrderItemDeclaredInfos.AddObject(info);

                // The customer order item, purchase item and declared info are all written by this
                // save.
                if (db.SaveChanges() > 0)
                {
                    // The new item's id is known only after the save, so OrderGoodId is set now.
                    purchase_item.OrderGoodId = customer_order_item.ItemId;
                    // This second save only writes OrderGoodId, and its row count is not checked.
                    db.SaveChanges();
                    return purchase_item.PurchaseItemId;
                }
                else
                {
                    throw new Exception("生成赠品信息时发生未知错误。");
                }
            }
        }
        /// <summary>
        /// Clears the combined-shipping identifier of one order; its group always contains the
        /// order itself, so the count below is at least one.
        /// </summary>
        public void CancelCombineShippingIdentifier(Guid customer_order_unique_id)
        {
            using (var db = new ErpEntities())
            {
                var customerOrder = db.CustomerOrders.FirstOrDefault(o => o.UniqueId == customer_order_unique_id);
                if (customerOrder != null)
                {
                    if (customerOrder.CombinedShippingIdentifier != null)
                    {
                        var combinedshippingorders = db.CustomerOrders.Where(o => o.CombinedShippingIdentifier == customerOrder.CombinedShippingIdentifier).ToList();
                        // A group of one or two would leave a lone order tagged, so all of them
                        // are cleared; with three or more only this order leaves, e.g. cancelling
                        // B in A, B, C leaves A and C still grouped.
                        if (combinedshippingorders.Count > 0 && combinedshippingorders.Count <= 2)
                        {
                            combinedshippingorders.ForEach(o =>
                            {
                                o.CombinedShippingIdentifier = null;
                            });
                        }
                        else
                        {
                            customerOrder.CombinedShippingIdentifier = null;
                        }
                        db.SaveChanges();
                    }
                    else
                    {
                        throw new Exception(string.Format("订单{0}没有设置合并发货，无需取消！", customerOrder.OrderNo));
                    }
                }
                else
                {
                    // The unique id goes into the message because no order number exists for a
                    // missing order.
                    throw new Exception(string.Format("订单{0}不存在，请核对数据！", customer_order_unique_id));
                }
            }
        }
        /// <summary>
        /// Tags every listed order with the same identifier; an unknown id throws before
        /// SaveChanges, so no order in the list is updated.
        /// </summary>
        public void SetCombineShippingIdentifier(List<Guid> customer_order_unique_id, Guid combined_shipping_identifier)
        {
            // The check counts list entries, so a repeated id counts twice toward the minimum of
            // two.
            if (customer_order_unique_id.Count >= 2)
            {
                using (var db = new Db(Db.Location.Erp))
                {
                    foreach (var item in customer_order_unique_id)
                    {
                        var order = db.CustomerOrders.FirstOrDefault(o => o.UniqueId == item);
                        if (order != null)
                        {
                            order.CombinedShippingIdentifier = combined_shipping_identifier;
                        }
                        else
                        {
                            throw new Exception(string.Format("找不到uniqueid为{0}的这个订单号。", item));
                        }
                    }
                    db.SaveChanges();
                }
            }
            else
            {
                throw new Exception("合并的订单数不能小于2");
            }
        }
        /// <summary>
        /// Confirms receipt for a customer's own order after three checks run in order, then moves
        /// the order, its pending items and their open purchase items forward in one save and
        /// returns a summary of the order.
        /// </summary>
        public CustomerOrderConfirmReceiptResponse ConfirmReceipt(long order_id, long customer_id, string language)
        {
            using (var db = new ErpEntities())
            {
                CustomerOrderConfirmReceiptResponse response = new CustomerOrderConfirmReceiptResponse();
                Mellatec.Data.SqlClient.CustomerOrder order = db.CustomerOrders.FirstOrDefault(o => o.OrderId == order_id && o.CustomerId == customer_id);

                if (order == null)
                {
                    throw new MellatecException(400, 177, 51, order_id.ToString());
                }

                // Items with Quantity 0 are skipped here and in every later check and update, so
                // removed lines never block confirmation.
                CustomerOrderItem incompleteOrderItem = order.CustomerOrderItems.FirstOrDefault(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.POST);

                if (incompleteOrderItem != null)
                {
                    throw new MellatecException(300, 78, 1, incompleteOrderItem.GoodsName, incompleteOrderItem.Quantity);
                }

                // When every counted item already reached CUSTOMER_CONFIRM_RECEIPT there is
                // nothing to confirm; this is the only place the language argument is used.
                CustomerOrderItem inTransitOrderItem = order.CustomerOrderItems.FirstOrDefault(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.CUSTOMER_CONFIRM_RECEIPT);

                if (inTransitOrderItem == null)
                {
                    throw new MellatecException(300, 78, 3, language);
                }

                // An uncommitted, undeleted return order for the same order number blocks
                // confirmation, and its creation time and number go into the error.
                ReturnOrder returnOrder = db.ReturnOrders.FirstOrDefault(o => o.CustomerOrderNo == order.OrderNo && o.DeletionStateCode == 0 && o.ReturnOrderAuditId == (byte)ReturnOrderAuditStatus.Uncommitted);

                if (returnOrder != null)
                {
                    throw new MellatecException(300, 78, 2, order.OrderNo, returnOrder.CreatedOn, returnOrder.ReturnOrderNo);
                }

                order.Status = (byte)CustomerOrderStatus.CUSTOMER_CONFIRM_RECEIPT;

                order.ModifiedById = MellatecContext.Current.User.UserId;
                order.ModifiedByName = MellatecContext.Current.User.NativeName;
                order.ModifiedOn = DateTime.Now;
                order.orderConfirmOn = DateTime.Now;


                // Only items still below CUSTOMER_CONFIRM_RECEIPT are moved; for each, purchase
                // items with goods status below 10 are set to 200, and the same value is written
                // to their parent purchase order.
                order.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.CUSTOMER_CONFIRM_RECEIPT).ToList().ForEach(p =>
                {
                    p.Status = (byte)CustomerOrderItemStatus.CUSTOMER_CONFIRM_RECEIPT;
                    p.ModifiedById = MellatecContext.Current.User.UserId;
                    p.ModifiedByName = MellatecContext.Current.User.NativeName;
                    p.ModifiedOn = DateTime.Now;
                    p.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId < 10).ToList().ForEach(o =>
                    {
                        o.PurchaseItemGoodsStatuId = 200;
                        o.PurchaseOrder.PurchaseGoodsStatuId = 200;
                        o.ModifiedById = MellatecContext.Current.User.UserId;
                        o.ModifiedByName = MellatecContext.Current.User.NativeName;
                        o.ModifiedOn = DateTime.Now;
                    });
                });

                // At least one item was changed above, so a zero row count means the save did not
                // apply; ModifiedOn was just set, so .Value cannot fail.
                if (db.SaveChanges() > 0)
                {
                    response.Order = new Mellatec.Api.Domain.CustomerOrder()
                    {
                        Country = order.Country,
                        CreatedOn = order.CreatedOn,
                        OrderNo = order.OrderNo,
                        ModifiedOn = order.ModifiedOn.Value
                    };
                }
                else
                {
                    throw new MellatecException("取消订单时出错。");
                }

                return response;
            }
        }
    }
}
