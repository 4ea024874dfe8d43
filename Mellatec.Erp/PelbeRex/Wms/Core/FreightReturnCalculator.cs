/*
 * Works out the refundable fee amounts for a return and stages the matching finance debit rows.
 * The fees are cross-border freight, domestic CN-to-CN shop freight, abroad freight, insurance,
 * VAT and purchase service fee. One Calculate2025 overload works from customer-order lines and the
 * other from purchase-order lines, and each returns a Freight. Both ask the GetHasReturnQty stored
 * procedure how much has already been returned. A lump-sum fee such as shop freight or abroad
 * freight is refunded only when this request brings the returned quantity up to the full quantity.
 * Per-line fees are refunded pro rata. The two Create methods only add rows to the caller's
 * ErpEntities context, so the caller must save them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Holds no state: every call reads through its own ErpEntities context or the one passed in,
    /// so instances can be reused freely.
    /// </summary>
    public class FreightReturnCalculator
    {

        public FreightReturnCalculator()
        {

        }

        /// <summary>
        /// Takes the order and the lines being returned now, whose ReturnQuantity is the count in
        /// this request. Reads run through a new ErpEntities that is disposed on exit. The result
        /// has fee amounts and currency codes set, and any fee whose condition is not met stays at
        /// its default.
        /// </summary>
        public Freight Calculate2025(ErpEntities ndb, CustomerOrder customerOrder, List<Mellatec.Api.Domain.CustomerOrderItem> customer_order_item_list)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Rejects a request spanning more than one customer order, because every later
                // query filters on the single customerOrder.OrderId.
                if (customer_order_item_list.Select(c => c.CustomerOrderId).Distinct().Count() > 1)
                {
                    throw new Exception("提交的数据有多个会员订单的数据，目前系统不支持");
                }

                Freight f = new Freight();
                // Shop freight is decided per shop. Example: a shop has 5 units ordered and 3
                // already returned. Returning 2 now gives 5 <= 3 + 2, so that shop's freight is
                // added. Returning 1 gives 5 <= 4, so none is added.
                foreach (var shop_id in customer_order_item_list.Select(c => c.ShopId).Distinct())
                {
                    //该店铺已退商品总数量
                    int has_qty = GetHasReturnQty(customerOrder.OrderId, null, shop_id);
                    //退款单中对应订单下对应店铺的退款总数量
                    int this_return_qty = customer_order_item_list.Where(p => p.ShopId == shop_id).Count() > 0 ? customer_order_item_list.Where(p => p.ShopId == shop_id).Sum(p => p.ReturnQuantity) : 0;

                    //该订单下对应店铺的商品总数量
                    var shop_items = db.CustomerOrderItems.Where(p => p.OrderId == customerOrder.OrderId && p.ShopId == shop_id.Value).ToList();
                    // The Count check makes a shop with no order lines yield 0 instead of summing
                    // an empty set.
                    var total_shipqty = shop_items.Count() > 0 ? shop_items.Sum(p => p.Quantity) : 0;
                    //如果最大退货数量在这里达到了
                    if (total_shipqty <= has_qty + this_return_qty)
                    {
                        // Adds the sum of every CustomerOrder2Shops row for this order and shop,
                        // again guarded by Count so that no matching rows give 0.
                        var cn2cn = db.CustomerOrder2Shops.Where(p => p.OrderId == customerOrder.OrderId && p.ShopId == shop_id.Value).Count() > 0 ? db.CustomerOrder2Shops.Where(p => p.OrderId == customerOrder.OrderId && p.ShopId == shop_id.Value).Sum(p => p.Cn2CnFreight) : 0;
                        f.CN2CNFreightAmount += cn2cn;
                    }
                }

                //跨境运费
                //订单商品总数量
                int haveReturnQuantity = db.CustomerOrderItems.Where(p => p.OrderId == customerOrder.OrderId).ToList().Sum(p => p.Quantity);
                // Passing only the order id returns the quantity already returned across all
                // shops. This pairs with the order-wide total above, so the abroad freight is
                // refunded only once the whole order is returned.
                int haveQty_ = GetHasReturnQty(customerOrder.OrderId, null, null);
                //如果最大退货数量在这里达到了
                if (haveReturnQuantity <= haveQty_ + customer_order_item_list.Sum(p => p.ReturnQuantity))
                {
                    // A missing NativeLogisticsAmout counts as 0.
                    f.AbroadFreightAmount += customerOrder.NativeLogisticsAmout.HasValue ? customerOrder.NativeLogisticsAmout.Value : 0;
                }

                // A null IsNeedInsurance is treated like false, so the insurance stays 0.
                if (customerOrder.IsNeedInsurance.HasValue)
                {
                    if (customerOrder.IsNeedInsurance.Value)
                    {
                        //保费的计算是从对应的customerorder中找到保费的那一条
                        var ins = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId && p.Credit.HasValue && p.Credit > 0 && p.FeeItem == 17).FirstOrDefault();
                        // The credit found here only acts as the gate at the insurance
                        // recalculation below, where its value is replaced by a rate on the
                        // returned goods amount.
                        if (ins != null)
                            f.InsuranceFees = ins.Credit.Value;
                    }
                }

                // Copies the VAT credit of fee item 32 as it stands, with no pro-rating by
                // returned quantity.
                if (customerOrder.WebsiteId == 1035)
                {
                    var vat = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId && p.Credit.HasValue && p.Credit > 0 && p.FeeItem == 32).FirstOrDefault();
                    if (vat != null)
                        f.VATAmount = vat.Credit.Value;
                }

                decimal itemsAmount = 0;
                foreach (var item in customer_order_item_list)
                {
                    // Each returned line is reloaded by ItemId to get its ordered Price, Quantity
                    // and fees. The request lines supply only the quantity being returned.
                    var customerorderitem = db.CustomerOrderItems.Where(p => p.ItemId == item.ItemId).FirstOrDefault();
                    itemsAmount = itemsAmount + (item.ReturnQuantity * customerorderitem.Price);

                    //按比例退运费、采购服务费
                    // A line whose freight is in another currency than the customer's (the CN side's)
                    // is converted with the order's exchange rate, as the callers convert CN2CN.
                    f.TransnationalFreightAmount += customerorderitem.CN2THFreight * item.ReturnQuantity / customerorderitem.Quantity
                        * (string.IsNullOrEmpty(customerorderitem.CN2THFreightCurrency) || customerorderitem.CN2THFreightCurrency == customerOrder.CustomerCurrencyCode ? decimal.One : customerOrder.ExchangeRate.Value);
                    f.TransnationalFreightCurrencyCode = customerorderitem.CN2THFreightCurrency;
                    // Example: a service fee of 12 on a line of 6 units, with 2 returned, gives 12
                    // * 2 / 6 = 4. A null fee adds 0.
                    f.PurchaseServiceFees += (customerorderitem.PurchaseServiceFees.HasValue ? customerorderitem.PurchaseServiceFees.Value : decimal.Zero) * item.ReturnQuantity / customerorderitem.Quantity;
                }
                // Example: returning 2 units at 50 and 1 at 100 gives itemsAmount 200. At rate
                // 0.01 that is 2, and at 0.03 it is 6, before UnitPrice converts it for the
                // customer currency.
                if (f.InsuranceFees > 0)
                {
                    decimal insureRebate = (decimal)0.01;
                    //官网下单的是0.01， erp跨境业务下的保险费按0.03
                    if (customerOrder.WebsiteId == 1035)
                    {
                        insureRebate = (decimal)0.03;
                    }

                    f.InsuranceFees = Mellatec.Api.AmountCurrencyConvert.UnitPrice(itemsAmount * insureRebate, customerOrder.CustomerCurrencyCode);
                }
                // The currency codes are set at the end. This overrides the freight currency that
                // the loop set from each line, as the loop converted the transnational amount into
                // the customer currency.
                f.CN2CNFreightCurrencyCode = "RMB";
                // Abroad freight is taken from the order's own amount, so its currency is the
                // customer currency.
                f.AbroadFreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                f.TransnationalFreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                return f;
            }

        }


        /// <summary>
        /// Asks dbo.GetReturnOrderItemHasQtyByOrder for the quantity already returned, narrowed by
        /// whichever ids are given. At least one of order_id or pur_id is required, and shop_id
        /// only narrows further. The result is the hasQty column of the first row, parsed with
        /// int.Parse, which throws if that text is not an integer.
        /// </summary>
        private int GetHasReturnQty(long? order_id, long? pur_id, long? shop_id)
        {
            if (!order_id.HasValue && !pur_id.HasValue)
            {
                throw new Exception("订单id 必须传入一个，进行核对已退款数量");
            }
            SqlParameter[] parameters = new SqlParameter[] 
            {
                new SqlParameter("@OrderId",order_id),
                 new SqlParameter("@PurOrderId",pur_id),
                  new SqlParameter("@ShopId",shop_id)
            };

            var hasQty = int.Parse(Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.SqlErpData, "dbo.GetReturnOrderItemHasQtyByOrder", parameters).Rows[0]["hasQty"].ToString());
            return hasQty;

        }

        /// <summary>
        /// Does the same calculation for purchase-order lines. The customer order is reached
        /// through the first line's purchase item, so the list must not be empty. Shop freight here
        /// is judged per purchase order instead of per shop.
        /// </summary>
        public Freight Calculate2025(ErpEntities ndb, List<PurchaseOrderItem> purchase_order_item_list)
        {
            using (ErpEntities db = new ErpEntities())
            {

                // The lines are serialised to XML so the stored procedure can count how many
                // customer orders they belong to. Any count above 1 is rejected as in the other
                // overload.
                string xml = EntityToXmlHelper<PurchaseOrderItem>.EntityToXml(purchase_order_item_list);

                SqlParameter[] parameters = new SqlParameter[] 
                {
                    new SqlParameter("@xml",xml)
                };
                //使用销售订单退售后金额计算公式
                if (DataTypeHelper.GetInt(Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.SqlErpData, "dbo.GetReturnOrdersForOrderItemsCount", parameters).Rows[0][0]) > 1)
                {
                    throw new Exception("提交的数据有多个会员订单的数据，目前系统不支持");
                }

                var pur_id = purchase_order_item_list.FirstOrDefault().PurchaseItemId;
                // Loads the purchase order and the customer order in the same query, because both
                // the shop freight and the order-wide checks below read them.
                var purchaseitem = db.PurchaseItems.Include("PurchaseOrder").Include("CustomerOrderItem.CustomerOrder").Where(p => p.PurchaseItemId == pur_id).FirstOrDefault();
                var customerOrder = purchaseitem.CustomerOrderItem.CustomerOrder;

                //采购总数量
                var total_pur_qty = db.PurchaseItems.Where(p => p.PurchaseOrderId == purchaseitem.PurchaseOrderId).Sum(p => p.PurchaseQuantity);
                //该采购订单已退商品总数量
                var has_qty = GetHasReturnQty(null, purchaseitem.PurchaseOrderId, null);
                //退款单中对应采购订单下对应店铺的退款总数量
                var this_return_qty = purchase_order_item_list.Sum(p => p.ReturnQuantity);



                Freight f = new Freight();
                // The gate uses the whole purchase order. Its total purchased quantity must be
                // covered by the units already returned for that purchase order plus this request.
                if (total_pur_qty <= has_qty + this_return_qty)
                {
                    // Unlike the other overload, this takes the first matching CustomerOrder2Shops
                    // row instead of a sum. The shop is the one on the purchase order, and no row
                    // gives 0.
                    var cn2cn = db.CustomerOrder2Shops.Where(p => p.OrderId == purchaseitem.CustomerOrderItem.OrderId && p.ShopId == purchaseitem.PurchaseOrder.ShopId).FirstOrDefault();
                    if (cn2cn != null)
                    {
                        f.CN2CNFreightAmount = cn2cn.Cn2CnFreight;
                    }
                    else
                    {
                        f.CN2CNFreightAmount = decimal.Zero;
                    }

                }

                //退款退货的运费
                var total_item_qty_sales = db.CustomerOrderItems.Where(p => p.OrderId == customerOrder.OrderId).ToList().Sum(p => p.Quantity);//customer订单sales中的item总数量（所有采购相加起来）
                int haveReturnQuantity = GetHasReturnQty(customerOrder.OrderId, null, null);//订单（！采购）下（只要是该订单的sales订单项）已经退总量
                int onReturnQuantity = purchase_order_item_list.Sum(p => p.ReturnQuantity);//订单（！采购）下（只有当前采购订单下的）已经退总量
                // Abroad freight is still judged against the whole customer order, even though
                // this request only returns lines of one purchase order.
                if (total_item_qty_sales <= haveReturnQuantity + onReturnQuantity)
                {
                    f.AbroadFreightAmount = customerOrder.NativeLogisticsAmout.HasValue ? customerOrder.NativeLogisticsAmout.Value : decimal.Zero;
                }

                if (customerOrder.IsNeedInsurance.HasValue)
                {
                    if (customerOrder.IsNeedInsurance.Value)
                    {
                        //保费的计算是从对应的customerorder中找到保费的那一条
                        var ins = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId && p.Credit.HasValue && p.Credit > 0 && p.FeeItem == 17).FirstOrDefault();

                        if (ins != null)
                            f.InsuranceFees = ins.Credit.Value;
                    }
                }


                if (customerOrder.WebsiteId == 1035)
                {
                    var vat = db.OrderItem2FinanceDetails.Where(p => p.OrderId == customerOrder.OrderId && p.Credit.HasValue && p.Credit > 0 && p.FeeItem == 32).FirstOrDefault();
                    if (vat != null)
                        f.VATAmount = vat.Credit.Value;
                }

                decimal itemsAmount = 0;
                foreach (var item in purchase_order_item_list)
                {
                    // The ordered price, quantity and fees come from the sales line linked to each
                    // purchase item, so the pro-rata uses the customer-side quantity as its
                    // denominator.
                    var pur_item = db.PurchaseItems.Include("CustomerOrderItem").Where(p => p.PurchaseItemId == item.PurchaseItemId).FirstOrDefault();

                    itemsAmount = itemsAmount + (item.ReturnQuantity * pur_item.CustomerOrderItem.Price);

                    //按比例退运费、采购服务费
                    f.TransnationalFreightAmount += pur_item.CustomerOrderItem.CN2THFreight * item.ReturnQuantity / pur_item.CustomerOrderItem.Quantity
                        * (string.IsNullOrEmpty(pur_item.CustomerOrderItem.CN2THFreightCurrency) || pur_item.CustomerOrderItem.CN2THFreightCurrency == customerOrder.CustomerCurrencyCode ? decimal.One : customerOrder.ExchangeRate.Value);
                    // This per-line currency is replaced by the customer currency at the end of
                    // the method.
                    f.TransnationalFreightCurrencyCode = pur_item.CustomerOrderItem.CN2THFreightCurrency;
                    f.PurchaseServiceFees += (pur_item.CustomerOrderItem.PurchaseServiceFees.HasValue ? pur_item.CustomerOrderItem.PurchaseServiceFees.Value : decimal.Zero) * item.ReturnQuantity / pur_item.CustomerOrderItem.Quantity;

                }

                //保费只根据销售单来算
                if (f.InsuranceFees > 0)
                {
                    decimal insureRebate = (decimal)0.01;
                    //官网下单的是0.01， erp跨境业务下的保险费按0.03
                    if (customerOrder.WebsiteId == 1035)
                    {
                        insureRebate = (decimal)0.03;
                    }

                    // Uses the same rates and conversion as the customer-order overload, based on
                    // the sales prices of the returned lines.
                    f.InsuranceFees = Mellatec.Api.AmountCurrencyConvert.UnitPrice(itemsAmount * insureRebate, customerOrder.CustomerCurrencyCode);
                }

                // CN-to-CN freight is always tagged RMB, while the other two freights are tagged
                // with the customer currency.
                f.CN2CNFreightCurrencyCode = "RMB";
                f.AbroadFreightCurrencyCode = customerOrder.CustomerCurrencyCode;
                f.TransnationalFreightCurrencyCode = customerOrder.CustomerCurrencyCode;

                return f;
            }
        }


        /// <summary>
        /// For each fee with a positive OrderAmount, stages one OrderItem2FinanceDetails debit and
        /// links it to refund_serial_no through the finance service. Fees with zero or negative
        /// amounts are skipped. Nothing is saved here: AddObject only queues the row in db, so the
        /// caller's SaveChanges writes it.
        /// </summary>
        public void CreateOrderItem2FinanceRefund(ErpEntities db, List<FeeItem> fee_list, string refund_serial_no)
        {
            IFinanceAmountsServices iser = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
            foreach (var item in fee_list)
            {
                if (item.OrderAmount > decimal.Zero)
                {
                    OrderItem2FinanceDetails orderItem2FinanceDetails = new OrderItem2FinanceDetails();
                    orderItem2FinanceDetails.ID = Guid.NewGuid();
                    orderItem2FinanceDetails.OrderId = item.OrderId;
                    // Optional ids, quantity and prices are copied only when present. Otherwise
                    // the entity keeps its default values.
                    if (item.ItemId.HasValue)
                    {
                        orderItem2FinanceDetails.ItemId = item.ItemId.Value;
                    }
                    if (item.ShopId.HasValue)
                    {
                        orderItem2FinanceDetails.ShopId = item.ShopId.Value;
                    }
                    if (item.Quantity.HasValue)
                    {
                        orderItem2FinanceDetails.Quantity = item.Quantity.Value;
                    }
                    orderItem2FinanceDetails.FeeItem = item.FeeItemId;
                    // Fee item 1 is converted with UnitGoodsPrice, and every other fee item with
                    // UnitPrice, both in the order currency.
                    if (orderItem2FinanceDetails.FeeItem == 1)
                    {
                        orderItem2FinanceDetails.Debit = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(item.OrderAmount, item.OrderCurrencyCode);
                    }
                    else
                    {
                        orderItem2FinanceDetails.Debit = Mellatec.Api.AmountCurrencyConvert.UnitPrice(item.OrderAmount, item.OrderCurrencyCode);
                    }
                    if (item.Price.HasValue)
                    {
                        orderItem2FinanceDetails.Price = item.Price.Value;
                    }
                    if (item.CnPrice.HasValue)
                    {
                        orderItem2FinanceDetails.CnPrice = item.CnPrice.Value;
                    }
                    orderItem2FinanceDetails.CurrencyCode = item.OrderCurrencyCode;
                    orderItem2FinanceDetails.OperationTime = DateTime.Now;

                    db.OrderItem2FinanceDetails.AddObject(orderItem2FinanceDetails);

                    // The link uses the new row's Guid, so it must run after the ID is assigned
                    // above. It also uses the same db, so both are saved together.
                    iser.CreateOrderDetail2Refund(db, refund_serial_no, orderItem2FinanceDetails.ItemId, orderItem2FinanceDetails.ID);
                }
            }


        }

        /// <summary>
        /// Stages purchase-side debit rows in the same way. It keys on PurchaseAmount instead of
        /// OrderAmount, and the row is linked through CreatePurchaseDetail2Refund.
        /// </summary>
        public void CreatePurchaseItem2FinanceRefund(ErpEntities db, List<FeeItem> fee_list, string refund_serial_no)
        {
            IFinanceAmountsServices iser = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
            foreach (var item in fee_list)
            {
                if (item.PurchaseAmount > decimal.Zero)
                {
                    PurchaseItem2FinanceDetails finance = new PurchaseItem2FinanceDetails();
                    finance.ID = Guid.NewGuid();
                    finance.PurchaseOrderId = item.PurchaseOrderId;
                    if (item.PurchaseItemId.HasValue)
                    {
                        finance.PurchaseItemId = item.PurchaseItemId.Value;
                    }
                    if (item.Quantity.HasValue)
                    {
                        finance.Quantity = item.Quantity.Value;
                    }
                    finance.FeeItem = item.FeeItemId;
                    // The purchase amount is stored without any currency conversion, unlike the
                    // order-side rows.
                    finance.Debit = item.PurchaseAmount;
                    if (item.CnPrice.HasValue)
                    {
                        // The purchase-side Price comes from CnPrice, and the currency comes from
                        // PurchaseCurrencyCode.
                        finance.Price = item.CnPrice.Value;
                    }
                    finance.CurrencyCode = item.PurchaseCurrencyCode;
                    finance.OperationTime = DateTime.Now;

                    db.PurchaseItem2FinanceDetails.AddObject(finance);

                    iser.CreatePurchaseDetail2Refund(db, refund_serial_no, finance.PurchaseItemId, finance.ID);

                }
            }


        }


    }
}
