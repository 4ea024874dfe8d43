/*
 * Turns payment top-up requests that customers left unpaid for over three days into either a
 * rejection or a second purchase of the goods. Run loads orders with status 4, picks their pending
 * items and their waiting top-up requests older than the cutoff, and handles each request by
 * payment type. Offline requests act on every pending item of one shop, and other requests act on
 * one item. Each path marks the request refused, sets item status or cancel details, may add
 * repurchase records, and deletes one unsettled finance row. Changes are saved per order, and the
 * order status services run only after a save that wrote rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Api.Domain;
using PelbeRex.Orders.Core;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using OrderStatus = Mellatec.Api.Enums.CustomerOrderItemStatus;
using MakePaymentOrderStatus = Mellatec.Api.Enums.MakePaymentStatuId;
using MakePaymentType = Mellatec.Api.Enums.MakePaymentTypes;
using CancelReason = Mellatec.Api.Enums.CancelReason;
using RefundOrderReasonType = Mellatec.Api.Enums.RefundOrderReasonType;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 超时未补款订单转二次采购
    /// </summary>
    public class CancelThePurchasePriceCustomerOrderWorker : IAsyncWorker
    {

        /// <summary>
        /// Set by Run and returned by the BackgroundWorker property; it stays null until Run has
        /// been called once.
        /// </summary>
        private BackgroundWorker _bw = null;
        #region IAsyncWorker 成员

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan EndTime
        {
            // Together with FromTime this reports an active window from 00:07:00 to 23:59:59.
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 7, 0); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public int IntevalSecondes
        {
            // 180 seconds, that is three minutes.
            get { return 180; }
        }

        public string Name
        {
            get { return "超时未补款订单转二次采购"; }
        }

        /// <summary>
        /// Every database change goes through the single ErpEntities context created here, so the
        /// edits made for one order are committed by that order's SaveChanges call.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (ErpEntities db = new ErpEntities())
            {
                // A request counts as overdue when it was created before this point; run at 10:00
                // on a given day, the cutoff is 10:00 three days earlier.
                DateTime timePoint = DateTime.Now.AddDays(-3);
                _bw.ReportProgress(5, string.Format("正在查找 {0} 前已经通知补货款但是客户还没有付补货款的商品……", timePoint));
                List<CustomerOrder> orders = db.CustomerOrders.Where(p => p.Status == 4).ToList();
                for (int i = 0; i < orders.Count; i++)
                {
                    CustomerOrder order = orders[i];
                    // noPayItems is built once per order and holds the tracked entities, so later
                    // changes to ShopId or Status on these objects are seen by later filters over
                    // the list.
                    List<CustomerOrderItem> iDescItems = order.CustomerOrderItems.ToList();
                    List<CustomerOrderItem> noPayItems = iDescItems.Where(a => a.Status == (int)OrderStatus.Pending).ToList();
                    // Only requests still in the waiting state are selected; each handled request
                    // is set to Refuse below, so a later run does not pick it up again.
                    List<MakePayment2Order> list = db.MakePayment2Order.Where(p => p.OrderID == order.OrderId && p.MakePaymentStatuId == (int)MakePaymentOrderStatus.Watting
                                                                        && p.CreatedOn < timePoint).ToList();
                    if (list.Count == 0)
                    {
                        continue;
                    }
                    if (db.Customers.FirstOrDefault(p => p.CustomerId == order.CustomerId) == null) continue; ;//不是真实的客户
                    // Each request is handled by payment type: offline requests act per shop, all
                    // others act per single item.
                    foreach (MakePayment2Order item in list)
                    {
                        if (item.MakePaymentTypeId == (int)MakePaymentType.Offline)
                        {

                            // Takes every pending item of the request's shop; if none match, the
                            // request is still refused and the finance row is still removed.
                            List<CustomerOrderItem> citem = noPayItems.Where(a => a.ShopId == item.ShopID
                                && a.Status == (int)OrderStatus.Pending).ToList();

                            MakePayment2Order mk = db.MakePayment2Order.FirstOrDefault(p => p.ID == item.ID);

                            if (mk != null)
                            {
                                // Refusing the request is what removes it from later runs,
                                // whichever branch follows.
                                mk.MakePaymentStatuId = (byte)MakePaymentOrderStatus.Refuse;
                                mk.OperationTime = DateTime.Now;
                                mk.OperationById = MellatecContext.Current.User.UserId;
                                mk.OperationByName = MellatecContext.Current.User.NativeName;
                                // The id is created before it is known whether a repurchase record
                                // will be written, and it is used only when one is.
                                Guid rorderid = Guid.NewGuid();
                                var canceledItemCount = 0;
                                // OperationStatus is nullable; a null value makes the lifted
                                // comparison false, so those requests go to the cancel branch and
                                // .Value is read only when a value exists.
                                if (mk.OperationStatus > (int)OrderStatus.Cancel)
                                {
                                    citem.ForEach(o =>
                                    {
                                        o.Status = mk.OperationStatus.Value;
                                        o.ModifiedOn = DateTime.Now;
                                        o.ModifiedById = MellatecContext.Current.User.UserId;
                                        o.ModifiedByName = MellatecContext.Current.User.NativeName;
                                    });

                                }
                                else
                                {
                                    // Only the cancel fields are set on this path; item Status is
                                    // not changed here.
                                    citem.ForEach(o =>
                                    {
                                        o.CanceledReasonId = (int)CancelReason.Other;
                                        o.CanceledReasonField = "超时未审核";
                                        o.CanceledOn = DateTime.Now;
                                        o.CanceledById = MellatecContext.Current.User.UserId;
                                        o.CanceledByName = "超时未补款";
                                        canceledItemCount++;
                                    });
                                }

                                // canceledItemCount counts the items given cancel details, so the repurchase
                                // record is only written when the else branch touched at least one
                                // item; no repurchase item rows are added on this path.
                                if (canceledItemCount > 0)
                                {
                                    var refundUser = PurchaseBuyerOrderDAL.GetRepurchaser(order.WebsiteId);
                                    RepurchaseOrder record = new RepurchaseOrder
                                    {
                                        ID = rorderid,
                                        OrderId = order.OrderId,
                                        InitiatorById = MellatecContext.Current.User.UserId,
                                        InitiatorByName = MellatecContext.Current.User.NativeName,
                                        InitiatorOn = DateTime.Now,
                                        RepurchasedById = refundUser.UserId,
                                        RepurchasedName = refundUser.Username,
                                        RepurchasedOn = DateTime.Now,
                                        ReasonTypeID = (byte)RefundOrderReasonType.SellerBuyButFailure
                                    };
                                    db.RepurchaseOrders.AddObject(record);
                                }
                                // Looks for fee item 6 rows of this order and shop, whatever
                                // branch ran above. A row counts as settled when a
                                // BalanceItemDetail points to it by FeeId. Only the first
                                // unsettled row is deleted: with rows A (settled), B and C (both
                                // unsettled), only B is removed.
                                var finances = db.OrderItem2FinanceDetails.Where(p => p.OrderId == order.OrderId && p.ShopId == item.ShopID 
                                && p.FeeItem == 6).ToList();
                                OrderItem2FinanceDetails omodel = null;
                                foreach (var fitem in finances)
                                {
                                    var iBalanceItemDetail = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                    if (iBalanceItemDetail == null)
                                    {
                                        omodel = fitem;
                                        break;
                                    }
                                }
                                if(omodel != null)
                                {
                                    db.OrderItem2FinanceDetails.DeleteObject(omodel);
                                }
                            }
                        }
                        else
                        {
                            // Picks the one pending item this request names by ItemId.
                            CustomerOrderItem citem = noPayItems.First(p => p.ItemId == item.ItemID);
                            MakePayment2Order po = db.MakePayment2Order.FirstOrDefault(p => p.ID == item.ID);
                            if (po != null)
                            {
                                // The modification stamp is written before the branch, so both
                                // outcomes record it.
                                citem.ModifiedOn = DateTime.Now;
                                citem.ModifiedById = MellatecContext.Current.User.UserId;
                                citem.ModifiedByName = MellatecContext.Current.User.NativeName;

                                po.MakePaymentStatuId = (byte)MakePaymentOrderStatus.Refuse;
                                po.OperationTime = DateTime.Now;
                                po.OperationById = MellatecContext.Current.User.UserId;
                                po.OperationByName = MellatecContext.Current.User.NativeName;
                                // The same nullable rule as in the offline path applies: a null
                                // OperationStatus falls through to the repurchase branch.
                                if (po.OperationStatus > (int)OrderStatus.Cancel)
                                {
                                    citem.Status = po.OperationStatus.Value;
                                }
                                else
                                {
                                    // The item is blocked and flagged for repurchase even when the
                                    // record below already exists, so reruns only avoid duplicate
                                    // records and still change the flags.
                                    citem.Status = (byte)OrderStatus.Blocking;
                                    citem.IsNeedRepurchase = true;
                                    // A RepurchaseOrderItem already present for this item means it
                                    // was queued before, so no second repurchase record or item
                                    // row is added.
                                    if (db.RepurchaseOrderItems.FirstOrDefault(p => p.OrderItemId == citem.ItemId) == null)
                                    {
                                        long? oldShopId = null;
                                        // The count includes the item itself. It is moved to a new
                                        // shop only when another pending item shares its shop.
                                        // With two pending items in shop S, the first request sees
                                        // 2 and moves its item; the second then sees 1 because the
                                        // moved entity has a new ShopId, so that item stays in S.
                                        if (noPayItems.Where(s => s.ShopId == citem.ShopId).ToList().Count > 1)
                                        {
                                            oldShopId = citem.ShopId;
                                            // The key appends minutes and seconds to the shop
                                            // name: shop name "A" at 14:05:37 gives "A0537".
                                            string skey = citem.ShopName + DateTime.Now.ToString("mmss");
                                            Mellatec.Api.Domain.Shop shop = Kernel.GetService<Mellatec.Server.Services.Contracts.IShopService>().GetShop(citem.MallId.Value, string.Empty, skey,citem.GoodsURL);
                                            citem.ShopId = shop.ShopId;
                                            citem.ShopName = shop.ShopName;
                                            // Links the order to the new shop with zero freight,
                                            // currency 10 and free shipping set.
                                            CustomerOrder2Shops cmodel = new CustomerOrder2Shops();
                                            cmodel.Cn2CnFreight = decimal.Zero;
                                            cmodel.Cn2CnActualFreight = decimal.Zero;
                                            cmodel.OrderId = citem.OrderId;
                                            cmodel.ShopId = shop.ShopId;
                                            cmodel.ModifiedById = MellatecContext.Current.User.UserId;
                                            cmodel.ModifiedByName = MellatecContext.Current.User.NativeName;
                                            cmodel.ModifiedOn = DateTime.Now;
                                            cmodel.CreatedById = MellatecContext.Current.User.UserId;
                                            cmodel.CreatedByName = MellatecContext.Current.User.NativeName;
                                            cmodel.CreatedOn = DateTime.Now;
                                            cmodel.CurrencyId = 10;
                                            cmodel.UniqueId = Guid.NewGuid();
                                            cmodel.IsFreeShipping = true;
                                            db.CustomerOrder2Shops.AddObject(cmodel);
                                        }
                                        // The repurchaser is looked up by the order's website for
                                        // each record written.
                                        var refundUser = PurchaseBuyerOrderDAL.GetRepurchaser(order.WebsiteId);
                                        RepurchaseOrder record = new RepurchaseOrder
                                        {
                                            ID = Guid.NewGuid(),
                                            OrderId = order.OrderId,
                                            InitiatorById = MellatecContext.Current.User.UserId,
                                            InitiatorByName = MellatecContext.Current.User.NativeName,
                                            InitiatorOn = DateTime.Now,
                                            RepurchasedById = refundUser.UserId,
                                            RepurchasedName = refundUser.Username,
                                            RepurchasedOn = DateTime.Now,
                                            ReasonTypeID = (byte)RefundOrderReasonType.SellerBuyButFailure
                                        };
                                        db.RepurchaseOrders.AddObject(record);
                                        // OldShopId is null unless the item was moved to a new
                                        // shop above, in which case it holds the shop it left.
                                        RepurchaseOrderItem recordItem = new RepurchaseOrderItem
                                        {
                                            ID = Guid.NewGuid(),
                                            RepurchaseId = record.ID,
                                            OrderItemId = citem.ItemId,
                                            OldShopId = oldShopId
                                        };
                                        db.RepurchaseOrderItems.AddObject(recordItem);

                                    }
                                    // Fee item 7 rows here are matched per order item, not per
                                    // shop; as in the offline path, only the first row without a
                                    // BalanceItemDetail is deleted.
                                    var finances = db.OrderItem2FinanceDetails.Where(p => p.OrderId == item.OrderID && p.ItemId == item.ItemID
                                    && p.FeeItem == 7).ToList();
                                    OrderItem2FinanceDetails omodel = null;
                                    foreach (var fitem in finances)
                                    {
                                        var iBalanceItemDetail = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                        if (iBalanceItemDetail == null)
                                        {
                                            omodel = fitem;
                                            break;
                                        }
                                    }
                                    if (omodel != null)
                                    {
                                        db.OrderItem2FinanceDetails.DeleteObject(omodel);
                                    }
                                }
                            }
                        }
                    }
                    // Saving per order means orders already processed stay committed if a later
                    // order fails; the status services run only when this save wrote at least one
                    // row.
                    if (db.SaveChanges() > 0)
                    {
                        Kernel.GetService<Mellatec.Services.Contracts.B2B.Orders.ICustomerOrderStatusManager>()
                               .Purchase(db, order, MellatecContext.Current.User.UserId,
                                         MellatecContext.Current.User.NativeName, DateTime.Now);
                        // Runs after Purchase and works from the order's UniqueId within the same
                        // context.
                        Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, order.UniqueId);
                    }
                }
            }

            #endregion
        }
    }
}
