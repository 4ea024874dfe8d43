/*
 * Keeps finance detail rows in step with orders and purchase orders. For most fee kinds it follows
 * the same cycle: it looks up the existing row with a positive Credit, creates one when the source
 * amount is above zero, updates it while the amount stays above zero, and deletes it when the
 * amount drops to zero or below. Most methods only add, change or delete entities on the
 * ErpEntities context they are given, so the caller must call SaveChanges.
 * AddPhoneRechargeForOrderUniqueIdFees, AddShopFreightFees and PurchaseFreightFees open their own
 * context and save it themselves. AddOrderItemGoodsFees is the item-level entry point and also
 * runs the note and purchase service fee updates, while the takeaway packing, phone recharge,
 * replenishment and exchange methods only append rows.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// Holds only static methods and no fields, so every method works solely through its arguments
    /// and any context it opens itself.
    /// </summary>
    public class OrderItemsFeesDAL
    {
        /// <summary>
        /// 从订单条目中增加商品费用
        /// </summary>
        public static void AddOrderItemGoodsFees(ErpEntities db, CustomerOrderItem item)
        {
            // Note rows also use FeeItems.Goods, so the NoteId == null condition is what limits
            // this lookup to the item's own goods row. Only rows with Credit above zero are
            // matched; a stored goods row with zero or negative credit is left untouched by this
            // method.
            var of = db.OrderItem2FinanceDetails.FirstOrDefault(p => p.OrderId == item.OrderId && p.ItemId == item.ItemId && p.FeeItem == (int?)(FeeItems.Goods) && p.Credit > 0 && p.NoteId == null);
            if (of != null)
            {
                // The row is kept only while both quantity and price are above zero; if either
                // drops to zero or below, the else branch removes it.
                if (item.Quantity > 0 && item.Price > 0)
                {
                    of.OrderId = item.OrderId;
                    of.ItemId = item.ItemId;
                    of.FeeItem = (byte)(FeeItems.Goods);
                    of.Quantity = item.Quantity;
                    of.Price = item.Price;
                    of.CnPrice = item.CnPrice;
                    // Credit is recomputed from the new values. For example, quantity 3 at price
                    // 12.50 gives 37.50.
                    of.Credit = of.Quantity *  of.Price;
                    // Currency and audit time are read from the parent order through
                    // item.CustomerOrder, so that navigation must be reachable from the item.
                    of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                    of.ShopId = item.ShopId;
                    // OperationTime takes the order's OrderAuditOn when it is set and the current
                    // time when it is null.
                    of.OperationTime= item.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
            }

            // Reached only when no matching row was found. After a delete above, of is still
            // non-null, so a deleted row is not re-created in the same call.
            if (of == null && item.Quantity > 0 && item.Price > 0)
            {
                of = new OrderItem2FinanceDetails();
                of.ID = Guid.NewGuid();
                of.OrderId = item.OrderId;
                of.ItemId = item.ItemId;
                of.ShopId = item.ShopId;
                of.FeeItem = (byte)(FeeItems.Goods);
                of.Quantity = item.Quantity;
                of.Price = item.Price;
                of.CnPrice = item.CnPrice;
                of.OperationTime = DateTime.Now;
                of.Credit = of.Quantity * of.Price;
                of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                of.OperationTime= item.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                db.OrderItem2FinanceDetails.AddObject(of);
            }
            // The note rows and the purchase service fee row are synchronized after the goods row
            // on the same context, so a single SaveChanges by the caller commits all three kinds
            // of change.
            AddCustomerNoteFees(db, item);

            AddPurchaseFees(db, item);
        }

        /// <summary>
        /// Appends a new packing fee row on every call, without looking for an existing one or
        /// checking that fees is above zero, so two calls for the same order give two rows.
        /// Quantity is 1, Credit is the whole fee, and OperationTime ends as the passed
        /// operationTime.
        /// </summary>
        public static void AddTakeawayPackingFees(ErpEntities db, long orderId, decimal fees, string currencyCode, DateTime operationTime)
        {
           
                OrderItem2FinanceDetails of = new OrderItem2FinanceDetails();
                of.ID = Guid.NewGuid();
                of.OrderId = orderId;
                of.FeeItem = (byte)(FeeItems.TakeawayPackingFees);
                of.OperationTime = DateTime.Now;
                of.Credit = fees;
                of.Quantity = 1;
                of.CurrencyCode = currencyCode;
                of.OperationTime = operationTime;
                db.OrderItem2FinanceDetails.AddObject(of);
            
        }
        /// <summary>
        /// Finds the order by its UniqueId in a fresh context, books a phone recharge row from the
        /// order's first item, and saves at once. First throws InvalidOperationException when no
        /// order has that UniqueId or the order has no items. No existing row is checked, so
        /// repeated calls add repeated rows.
        /// </summary>
        public static void AddPhoneRechargeForOrderUniqueIdFees(Guid uniqueId)
        {

            using (ErpEntities db = new ErpEntities())
            {
                var order = db.CustomerOrders.First(p=>p.UniqueId==uniqueId);
                var item = order.CustomerOrderItems.First();
                var of = new OrderItem2FinanceDetails
                {
                    ID = Guid.NewGuid(),
                    OrderId = item.OrderId,
                    ItemId = item.ItemId,
                    ShopId = item.ShopId,
                    FeeItem = (byte)(FeeItems.PhoneRecharge),
                    Quantity = item.Quantity,
                    Price = item.Price,
                    CnPrice = item.CnPrice,
                    OperationTime = DateTime.Now,
                };
                // Credit is quantity times price. For example, quantity 2 at 50 gives 100.
                of.Credit = of.Quantity * of.Price;
                of.CurrencyCode = order.CustomerCurrencyCode;
                of.OperationTime = order.OrderAuditOn ?? DateTime.Now;
                db.OrderItem2FinanceDetails.AddObject(of);
                db.SaveChanges();
            }
           
        }

        /// <summary>
        /// 从订单条目中增加客人采购费
        /// </summary>
        private static void AddPurchaseFees(ErpEntities db, CustomerOrderItem item)
        {
            // There are four outcomes. With no row and a fee above zero, a row is created. With a
            // row and a fee above zero, its Credit is overwritten with the item's
            // PurchaseServiceFees. With a row and a fee of zero or below, the row is deleted. With
            // no row and no fee, nothing happens. The lookup is per order and item and matches
            // only rows with positive credit.
            var of = db.OrderItem2FinanceDetails.FirstOrDefault(p => p.OrderId == item.OrderId && p.ItemId == item.ItemId && p.FeeItem == (int?)(FeeItems.PurchaseServiceFees) && p.Credit > 0);
            if (of == null)
            {
                if(item.PurchaseServiceFees > 0)
                {
                    of = new OrderItem2FinanceDetails();
                    of.ID = Guid.NewGuid();
                    of.OrderId = item.OrderId;
                    of.ItemId = item.ItemId;
                    of.FeeItem = (byte)(FeeItems.PurchaseServiceFees);
                    of.ShopId = item.ShopId;
                    of.OperationTime = item.CustomerOrder.OrderAuditOn??DateTime.Now;
                    of.Credit = item.PurchaseServiceFees;
                    of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                    db.OrderItem2FinanceDetails.AddObject(of);
                    return;
                }

            }
            if (of != null)
            {
                if (item.PurchaseServiceFees > 0)
                {
                    of.OrderId = item.OrderId;
                    of.ItemId = item.ItemId;
                    of.FeeItem = (byte)(FeeItems.PurchaseServiceFees);
                    of.ShopId = item.ShopId;
                    of.OperationTime = item.CustomerOrder.OrderAuditOn??DateTime.Now;
                    of.Credit = item.PurchaseServiceFees;
                    of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                    return;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
                
            }

        }

        /// <summary>
        /// 客人备注费用
        /// </summary>
        private static void AddCustomerNoteFees(ErpEntities db, CustomerOrderItem item)
        {
            // Note rows whose note is gone or no longer priced above zero are removed first; an
            // item without notes then adds no note rows.
            var noteRows = db.OrderItem2FinanceDetails.Where(p => p.ItemId == item.ItemId && p.NoteId != null).ToList();
            // The note rows are loaded into a list first, so the deletes run over that snapshot
            // and the priced-note check runs in memory against the item's CustomerOrderItem2Notes
            // collection.
            noteRows.Where(r => !item.CustomerOrderItem2Notes.Any(n => n.Price > 0 && n.Id == r.NoteId)).ToList()
                .ForEach(r => db.OrderItem2FinanceDetails.DeleteObject(r));
            if (item.CustomerOrderItem2Notes.Count == 0)
            {
                return;
            }
            item.CustomerOrderItem2Notes.ToList().ForEach(s =>
            {
                // Only notes priced above zero are written; a note whose price falls to zero has
                // its row removed above.
                if (s.Price > 0)
                {
                    // Each priced note costs one database lookup by item and note Id. Unlike the
                    // goods lookup, this one does not filter on Credit, so an existing row for the
                    // note is reused whatever its credit.
                    var of = (from p in db.OrderItem2FinanceDetails
                              where p.ItemId == item.ItemId && p.NoteId == s.Id
                              select p).FirstOrDefault();
                    if (of == null)
                    {
                        of = new OrderItem2FinanceDetails();
                        of.ID = Guid.NewGuid();
                        of.OrderId = item.OrderId;
                        of.ItemId = item.ItemId;
                        of.ShopId = item.ShopId;
                        of.NoteId = s.Id;
                        // Note rows are booked under FeeItems.Goods and are told apart from the
                        // item's main goods row only by a non-null NoteId. For example, item
                        // quantity 2 and a note priced 5 give a row with Credit 10.
                        of.FeeItem = (byte)(FeeItems.Goods);
                        of.Quantity = item.Quantity;
                        of.Price = s.Price;
                        of.OperationTime = DateTime.Now;
                        of.Credit = of.Quantity * of.Price;
                        of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                        of.OperationTime= item.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                        db.OrderItem2FinanceDetails.AddObject(of);
                    }
                    else
                    {
                        of.Quantity = item.Quantity;
                        of.Price = s.Price;
                        // Updates take the current item quantity, so a later change to the
                        // item quantity reaches note rows already written.
                        of.Credit = of.Quantity * of.Price;
                    }
                }

            });
        }

        /// <summary>
        /// Works in its own context and saves before returning whenever it adds, changes or deletes
        /// a row; when no row exists and Cn2CnActualFreight is zero or below, it does nothing. The
        /// row is keyed by order and shop, carries no ItemId, and books the actual freight as
        /// Credit while CnPrice keeps Cn2CnFreight. For example, Cn2CnFreight 20 and
        /// Cn2CnActualFreight 18 give CnPrice 20 and Credit 18.
        /// </summary>
        public static void AddShopFreightFees(CustomerOrder2Shops shop)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var of = (from p in db.OrderItem2FinanceDetails
                          where p.OrderId == shop.OrderId && p.ShopId == shop.ShopId && p.FeeItem == (int?)(FeeItems.ShopFreight) && p.Credit > 0
                          select p).FirstOrDefault();
                if (of == null && shop.Cn2CnActualFreight > 0)
                {
                    of = new OrderItem2FinanceDetails();
                    of.ID = Guid.NewGuid();
                    of.OrderId = shop.OrderId;
                    of.FeeItem = (byte)(FeeItems.ShopFreight);
                    of.ShopId = shop.ShopId;
                    of.Quantity = 1;
                    of.CnPrice = shop.Cn2CnFreight;
                    of.OperationTime = shop.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                    of.Credit = shop.Cn2CnActualFreight;
                    of.CurrencyCode = shop.CustomerOrder.CustomerCurrencyCode;
                    db.OrderItem2FinanceDetails.AddObject(of);
                    db.SaveChanges();
                    return;

                }
                // Updates leave ShopId alone, since it already equals the shop used in the lookup.
                if (of != null)
                {
                    if (shop.Cn2CnActualFreight > 0)
                    {
                        of.OrderId = shop.OrderId;
                        of.FeeItem = (byte)(FeeItems.ShopFreight);
                        of.Credit = shop.Cn2CnActualFreight;
                        of.Quantity = 1;
                        of.CnPrice = shop.Cn2CnFreight;
                        of.CurrencyCode = shop.CustomerOrder.CustomerCurrencyCode;
                        of.OperationTime = shop.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                    }
                    else
                    {
                        db.OrderItem2FinanceDetails.DeleteObject(of);
                    }
                    db.SaveChanges();

                }
            }
        }
        /// <summary>
        /// Item-level create, update or delete of the CN2THFreight charge. Unlike AddPurchaseFees,
        /// there is no return after the create, so a new row also passes through the update branch,
        /// which writes the same values again.
        /// </summary>
        public static void AddOrderInternationalFreight(ErpEntities db,CustomerOrderItem item)
        {
            var of = (from p in db.OrderItem2FinanceDetails
                      where p.OrderId == item.OrderId && p.ItemId == item.ItemId && p.FeeItem == (int?)(FeeItems.CN2THFreight) && p.Credit > 0
                      select p).FirstOrDefault();
            if (of == null && item.CN2THFreight > 0)
            {
                of = new OrderItem2FinanceDetails();
                of.ID = Guid.NewGuid();
                of.OrderId = item.OrderId;
                of.ItemId = item.ItemId;
                of.ShopId = item.ShopId;
                of.FeeItem = (byte)(FeeItems.CN2THFreight);
                of.OperationTime = DateTime.Now;
                of.Credit = item.CN2THFreight;
                of.CurrencyCode = item.CustomerOrder.CustomerCurrencyCode;
                of.OperationTime = item.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                db.OrderItem2FinanceDetails.AddObject(of);
            }
            if (of != null)
            {
                if (item.CN2THFreight > 0)
                {
                    of.OrderId = item.OrderId;
                    of.ItemId = item.ItemId;
                    of.FeeItem = (byte)(FeeItems.CN2THFreight);
                    of.Credit = item.CN2THFreight;
                    of.CurrencyCode =  item.CustomerOrder.CustomerCurrencyCode;
                    of.ShopId = item.ShopId;
                    of.OperationTime = item.CustomerOrder.OrderAuditOn ?? DateTime.Now;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
            }
        }

        /// <summary>
        /// Keeps an order-level overseas freight row, with no ItemId or ShopId, whose Credit comes
        /// from NativeLogisticsAmout. A null amount counts like zero: no row is created, and an
        /// existing row is deleted.
        /// </summary>
        public static void AddOrderOverseasFreight(ErpEntities db, CustomerOrder order)
        {
            var of = (from p in db.OrderItem2FinanceDetails
                      where p.OrderId == order.OrderId && p.FeeItem == (int?)(FeeItems.OverseasFreight) && p.Credit > 0
                      select p).FirstOrDefault();
            if (of == null)
            {
                if (order.NativeLogisticsAmout.HasValue)
                {
                    if (order.NativeLogisticsAmout.Value > 0)
                    {
                        of = new OrderItem2FinanceDetails();
                        of.ID = Guid.NewGuid();
                        of.OrderId = order.OrderId;
                        of.FeeItem = (byte)(FeeItems.OverseasFreight);
                        of.OperationTime = DateTime.Now;
                        of.Credit = order.NativeLogisticsAmout;
                        of.CurrencyCode = order.CustomerCurrencyCode;
                        of.OperationTime = order.OrderAuditOn ?? DateTime.Now;
                        db.OrderItem2FinanceDetails.AddObject(of);
                        return;
                    }

                }
                

            }
            if(of!=null)
            {
                if (order.NativeLogisticsAmout.HasValue && order.NativeLogisticsAmout.Value > 0)
                {
                    of.OrderId = order.OrderId;
                    of.FeeItem = (byte)(FeeItems.OverseasFreight);
                    of.Credit = order.NativeLogisticsAmout;
                    of.CurrencyCode = order.CustomerCurrencyCode;
                    of.OperationTime = order.OrderAuditOn;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
            }
        }

        /// <summary>
        /// Runs the same create, update or delete cycle as AddOrderOverseasFreight, but the fee,
        /// currency and time come from the caller and the row is found by order and
        /// FeeItems.InsuranceFee. A fees value of zero or less deletes an existing row and creates
        /// nothing.
        /// </summary>
        public static void AddOrderInsuranceFreight(ErpEntities db, long orderid, decimal fees, string currencyCode, DateTime operationTime)
        {
            var of = (from p in db.OrderItem2FinanceDetails
                      where p.OrderId == orderid && p.FeeItem == (int?)(FeeItems.InsuranceFee) && p.Credit > 0
                      select p).FirstOrDefault();
            if (of == null)
            {
                if (fees > 0)
                {
                    of = new OrderItem2FinanceDetails();
                    of.ID = Guid.NewGuid();
                    of.OrderId = orderid;
                    of.FeeItem = (byte)(FeeItems.InsuranceFee);
                    of.OperationTime = DateTime.Now;
                    of.Credit = fees;
                    of.CurrencyCode = currencyCode;
                    of.OperationTime = operationTime;
                    db.OrderItem2FinanceDetails.AddObject(of);
                    return;
                }

            }
            if (of != null)
            {
                if (fees > 0)
                {
                    of.OrderId = orderid;
                    of.FeeItem = (byte)(FeeItems.InsuranceFee);
                    of.Credit = fees;
                    of.CurrencyCode = currencyCode;
                    of.OperationTime = operationTime;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
            }

        }

        /// <summary>
        /// Has the same shape as AddOrderInsuranceFreight but is keyed on FeeItems.ImportTaxFee, so
        /// a later call for the same order updates the row an earlier call saved instead of adding
        /// another.
        /// </summary>
        public static void AddOrderVATFreight(ErpEntities db, long orderid, decimal fees, string currencyCode, DateTime operationTime)
        {
            var of = (from p in db.OrderItem2FinanceDetails
                      where p.OrderId == orderid && p.FeeItem == (int?)(FeeItems.ImportTaxFee) && p.Credit > 0
                      select p).FirstOrDefault();
            if (of == null)
            {
                if (fees > 0)
                {
                    of = new OrderItem2FinanceDetails();
                    of.ID = Guid.NewGuid();
                    of.OrderId = orderid;
                    of.FeeItem = (byte)(FeeItems.ImportTaxFee);
                    of.OperationTime = DateTime.Now;
                    of.Credit = fees;
                    of.CurrencyCode = currencyCode;
                    of.OperationTime = operationTime;
                    db.OrderItem2FinanceDetails.AddObject(of);
                    return;
                }

            }
            if (of != null)
            {
                if (fees > 0)
                {
                    of.OrderId = orderid;
                    of.FeeItem = (byte)(FeeItems.ImportTaxFee);
                    of.Credit = fees;
                    of.CurrencyCode = currencyCode;
                    of.OperationTime = operationTime;
                }
                else
                {
                    db.OrderItem2FinanceDetails.DeleteObject(of);
                }
            }

        }

        #region 新增第三方欠款费用

        /// <summary>
        /// Appends a replenishment row only when price is above zero and never looks for an
        /// existing row. For ReplenishmentGoods with qty above zero, the row is item-level and
        /// Credit is qty times price; for example, qty 4 at 3.00 gives 12.00. For
        /// ReplenishmentShopFreight, the row is shop-level and Credit is the price itself.
        /// </summary>
        public static void AddReplenishment(ErpEntities db, FeeItems feeitem, long orderid,
            long? itemid, long? shopid, int? qty, decimal? cnprice, decimal? price, string currencyCode)
        {
            if (price != null && price > 0)
            {
                var of = new OrderItem2FinanceDetails();
                of.ID = Guid.NewGuid();
                of.OrderId = orderid;

                // qty is nullable, and a null qty compares as not above zero, so
                // ReplenishmentGoods with a null or non-positive qty goes to the else branch.
                if (feeitem == FeeItems.ReplenishmentGoods && qty > 0)
                {
                    of.ItemId = itemid;
                    of.FeeItem = (byte)(feeitem);
                    of.Quantity = qty;
                    of.Price = price;
                    of.CnPrice = cnprice;
                    of.Credit = of.Quantity * of.Price;
                    of.ShopId = shopid;

                }
                else
                {
                    if (feeitem == FeeItems.ReplenishmentShopFreight)
                    {
                        of.FeeItem = (byte)(feeitem);
                        of.ShopId = shopid;
                        of.Credit = price;
                        of.CurrencyCode = currencyCode;
                    }
                }
                // OperationTime here is always the current time rather than an audit time, and
                // this line sets CurrencyCode whichever branch ran.
                of.OperationTime = DateTime.Now;
                of.CurrencyCode = currencyCode;
                db.OrderItem2FinanceDetails.AddObject(of);
            }

        }

        #endregion

        #region 供应商购物费用

        /// <summary>
        /// 供应商购物单：更新采购单条目财务条目
        /// </summary>
        public static void PurchaseItemFees(ErpEntities db, PurchaseItem item)
        {
            // Purchase-side counterpart of the goods row cycle, keyed by purchase order and
            // purchase item on PurchaseItem2FinanceDetails. No currency is recorded, and updates
            // leave the original OperationTime unchanged.
            var of = db.PurchaseItem2FinanceDetails.FirstOrDefault(p => p.PurchaseOrderId == item.PurchaseOrderId && p.PurchaseItemId == item.PurchaseItemId && p.FeeItem == (int?)(FeeItems.Goods) && p.Credit > 0);
            if (of == null && item.PurchaseQuantity > 0 && item.PurchasePrice > 0)
            {
                of = new PurchaseItem2FinanceDetails();
                of.ID = Guid.NewGuid();
                of.PurchaseOrderId = item.PurchaseOrderId;
                of.PurchaseItemId = item.PurchaseItemId;
                of.FeeItem = (byte)(FeeItems.Goods);
                of.Quantity = item.PurchaseQuantity;
                of.Price = item.PurchasePrice;
                of.OperationTime = DateTime.Now;
                of.Credit = item.PurchaseQuantity * item.PurchasePrice;
                db.PurchaseItem2FinanceDetails.AddObject(of);
            }
            // A row just created above also runs through this branch and gets the same quantity,
            // price and credit again. A quantity or price of zero or below deletes an existing
            // row.
            if (of != null)
            {
                if (item.PurchaseQuantity > 0 && item.PurchasePrice > 0)
                {
                    of.Quantity = item.PurchaseQuantity;
                    of.Price = item.PurchasePrice;
                    of.Credit = item.PurchaseQuantity * item.PurchasePrice;
                }
                else
                { 
                    db.PurchaseItem2FinanceDetails.DeleteObject(of);
                }
            }

        }

        /// <summary>
        /// 供应商购物费用：增加采购订单的运费
        /// </summary>
        public static void PurchaseFreightFees(PurchaseOrder order)
        {
            // Opens its own context and calls SaveChanges on every path, even when nothing
            // changed. The row belongs to the whole purchase order, has no purchase item, and
            // takes Cn2CnFreightAmount as its Credit.
            using (ErpEntities db = new ErpEntities())
            {
                var of = db.PurchaseItem2FinanceDetails.FirstOrDefault(p => p.PurchaseOrderId == order.PurchaseOrderId && p.FeeItem == (int)(FeeItems.ShopFreight) && p.Credit > 0);

                if (of == null && order.Cn2CnFreightAmount > 0)
                {
                    of = new PurchaseItem2FinanceDetails();
                    of.ID = Guid.NewGuid();
                    of.PurchaseOrderId = order.PurchaseOrderId;
                    of.FeeItem = (byte)(FeeItems.ShopFreight);
                    of.OperationTime = DateTime.Now;
                    of.Credit = order.Cn2CnFreightAmount;
                    db.PurchaseItem2FinanceDetails.AddObject(of);


                }
                if (of != null)
                {
                    if (order.Cn2CnFreightAmount > 0)
                    {
                        of.Credit = order.Cn2CnFreightAmount;
                    }
                    else
                    {
                        db.PurchaseItem2FinanceDetails.DeleteObject(of);
                    }

                }
                db.SaveChanges();
            }
        }
        #endregion

        /// <summary>
        /// Appends an exchange fee row on each call with Quantity 1 and Price equal to fee, so
        /// Credit equals fee. There is no lookup, and fee is not checked against zero.
        /// </summary>
        public static void AddExchangeFees(ErpEntities db, CustomerOrder order, decimal fee)
        {
           
            var of = new OrderItem2FinanceDetails();
            of.ID = Guid.NewGuid();
            of.OrderId = order.OrderId;
            of.FeeItem = (byte)(FeeItems.ExchangeFee);
            of.Quantity = 1;
            of.Price = fee;
            of.Credit = of.Quantity * of.Price;
            of.CurrencyCode = order.CustomerCurrencyCode;
            of.OperationTime = order.OrderAuditOn ?? DateTime.Now;
            db.OrderItem2FinanceDetails.AddObject(of);
           

        }

    }
}
