/*
 * Computes commission figures for one customer order and adds them to the supplied ErpEntities
 * context as one CommissionRecord. When purchase orders exist for the order, it also adds one
 * PurchaseCsCommsissionRecord per purchasing CS. Order totals are built item by item: the sales
 * amount and CN-to-TH freight net of refunded customer returns, the purchase payment net of
 * purchase returns, and refunded money minus its freight parts. When the order's purchase orders
 * come from more than one purchaser, the same figures are recomputed per purchaser from that
 * purchaser's purchase items and purchase-order refunds. With a single purchaser, the order totals
 * are reused for the assigned purchasing CS. The method only adds objects and does not save the
 * context itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services;
using Mellatec.Finance.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Finance.Services
{

    public partial class PayService : IPayService
    {
        /// <summary>
        /// The three percentages are copied unchanged onto the records, and no commission money is
        /// calculated here. The order must exist, be audited and have a purchasing CS assigned, or
        /// a plain Exception is thrown before anything is read or added.
        /// </summary>
        public void CreateCommissionByCustomerOrder(ErpEntities db, CustomerOrder customer_order, decimal audit_cs_percent, decimal purchase_cs_percent, decimal sales_percent)
        {
            if (customer_order == null)
            {
                throw new Exception("会员订单不存在，请重新检查数据");
            }
            if (customer_order.OrderAuditById == null)
            {
                throw new Exception("订单未审核，不能发放佣金");
            }
            if (customer_order.AssignedPurchasingById == null)
            {
                throw new Exception("订单未分配采购cs，不能发放佣金");
            }
            // The exchange rate is used only to convert each refund audit's
            // ActualCN2CNFreightAmount. The transnational and abroad freight amounts are
            // subtracted as stored.
            decimal exchangeRate = customer_order.ExchangeRate.Value;

            var customerOrderItems = customer_order.CustomerOrderItems.ToList();
            // An order without items is rejected here, so the totals below always come from at
            // least one item.
            if (customerOrderItems.Count() == 0)
            {
                throw new Exception("会员订单不存在详情");
            }
            decimal customerOrderAmount = 0;
            decimal paymentAmount = 0;
            decimal refundAmount = 0;
            decimal CN2THFreightAmount = 0;
            foreach (var item in customerOrderItems)
            {
                int saleQuantity = item.Quantity;
                int purchasePurchaseQuantity = 0;

                // A customer return reduces the sold quantity only if its ReturnQuantity is
                // positive, it has a ReturnOrder, and that order's first refund audit has the
                // Refunded status. Other audits on the same return order are not examined.
                var customerOrderReturnOrderItems = item.ReturnOrderItems.ToList();
                int customerOrderReturnQuantity = 0;
                if (customerOrderReturnOrderItems.Count() > 0)
                {
                    foreach (var returnOrderItem in customerOrderReturnOrderItems)
                    {
                        if (returnOrderItem.ReturnQuantity > 0)
                        {
                            var returnOrder = returnOrderItem.ReturnOrder;
                            if (returnOrder != null)
                            {
                                var refundAduit = returnOrder.RefundAduits.FirstOrDefault();
                                if (refundAduit != null)
                                {
                                    if (refundAduit.RefundPaymentStatuId == (byte)RefundPaymentStatus.Refunded)//已退款
                                    {
                                        customerOrderReturnQuantity += returnOrderItem.ReturnQuantity;
                                    }
                                }
                            }
                        }
                    }
                }
                // Sales amount counts only units not refunded. For example, Quantity 10 with 3
                // refunded at Price 5 adds 35.
                customerOrderAmount = customerOrderAmount + (saleQuantity - customerOrderReturnQuantity) * item.Price;
                // CN-to-TH freight is prorated by the share of units kept. The decimal cast avoids
                // integer division, which would turn 7/10 into 0. For example, 10 sold with 3
                // refunded and CN2THFreight 20 adds 0.7 × 20 = 14.
                CN2THFreightAmount = CN2THFreightAmount + ((decimal)(saleQuantity - customerOrderReturnQuantity) / saleQuantity) * item.CN2THFreight;


                // The payment amount sums every purchase item of the customer item at its purchase
                // price, less purchase returns.
                if (item.PurchaseItems.Count() > 0)
                {
                    foreach (var purchaseItem in item.PurchaseItems)
                    {
                        purchasePurchaseQuantity += purchaseItem.PurchaseQuantity;

                        // Purchase returns are counted by their full ReturnQuantity, with no
                        // refund-status filter, unlike the customer returns above. For example,
                        // PurchaseQuantity 10, returns 2 and PurchasePrice 4 add 32.
                        var purchaseReturnOrderQuantity = purchaseItem.ReturnOrderItems.Count() > 0 ? purchaseItem.ReturnOrderItems.Sum(p => p.ReturnQuantity) : 0;
                        paymentAmount = paymentAmount + (purchaseItem.PurchaseQuantity - purchaseReturnOrderQuantity) * purchaseItem.PurchasePrice;
                    }
                }
            }
            // Refunds are read from the database by customer order number, not through the items.
            // Only audits with the Refunded status and a recorded ActualPayment take part.
            var customer_refund_order_dbs = (from a in db.RefundAduits
                                             where a.CustomerOrderNo == customer_order.OrderNo &&
                                             a.RefundPaymentStatuId == (byte)RefundPaymentStatus.Refunded &&
                                             a.ActualPayment != null
                                             select a).ToList();
            if (customer_refund_order_dbs.Count() > 0)
            {
                foreach (var refundAduit in customer_refund_order_dbs)
                {
                    if (refundAduit.ActualPayment.HasValue)
                    {
                        decimal ActualCN2CNFreightAmount = refundAduit.ActualCN2CNFreightAmount == null ? decimal.Zero : refundAduit.ActualCN2CNFreightAmount.Value * exchangeRate;
                        decimal ActualTransnationalFreightAmount = refundAduit.ActualTransnationalFreightAmount == null ? decimal.Zero : refundAduit.ActualTransnationalFreightAmount.Value;
                        decimal ActualAbroadFreightAmount = refundAduit.ActualAbroadFreightAmount == null ? decimal.Zero : refundAduit.ActualAbroadFreightAmount.Value;
                        // Only the goods part of each refund is kept. For example, ActualPayment
                        // 100, CN2CN freight 2 at rate 5 (giving 10), transnational 15 and abroad
                        // 5 add 70 to refundAmount.
                        refundAmount += refundAduit.ActualPayment.Value - ActualCN2CNFreightAmount - ActualTransnationalFreightAmount - ActualAbroadFreightAmount;
                    }
                }
            }
            // The serial number comes from the CommissionRecords sequence. A customer without a
            // sales person gets SalesId 0 and an empty SalesName. Creator and modifier both come
            // from the current user context.
            var commissionRecord = new CommissionRecord
            {
                UniqueId = Guid.NewGuid(),
                RecordSerialNo = DB.GetSequenceNo<String>("CommissionRecords", "RecordSerialNo", DB.DataBase.Erp),
                WebsiteId = customer_order.WebsiteId,
                CustomerId = customer_order.CustomerId,
                CustomerName = customer_order.CustomerName,
                CustomerOrderNo = customer_order.OrderNo,
                CustomerOrderAmount = customerOrderAmount,
                PaymentAmount = paymentAmount,
                RefundAmount = refundAmount,
                CN2THFreightAmount = CN2THFreightAmount,
                AuditCsId = customer_order.OrderAuditById.Value,
                AuditCsName = customer_order.OrderAuditByName,
                AuditCsCommissionPercent = audit_cs_percent,
                PurchaseCsId = customer_order.AssignedPurchasingById.Value,
                PurchaseCsName = customer_order.AssignedPurchasingName,
                PurchaseCsCommissionPercent = purchase_cs_percent,
                SalesId = customer_order.Customer.SalesId == null ? 0 : customer_order.Customer.SalesId.Value,
                SalesName = customer_order.Customer.SalesId == null ? string.Empty : customer_order.Customer.SalesName,
                SalesCommissionPercent = sales_percent,
                CreatedOn = DateTime.Now,
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0
            };
            // AddObject only attaches the record to the context; the row is written when the
            // context is saved. Its UniqueId is reused below to link the per-CS rows.
            db.CommissionRecords.AddObject(commissionRecord);

            List<PurchaseCsCommission> purchaseCsCommissions = new List<PurchaseCsCommission>();
            // Purchase orders are found by customer order number. If there are none, only the main
            // record is added and no per-CS rows are created.
            var purchase_order_dbs = (from a in db.PurchaseOrders
                                      where a.CustomerOrderNo == customer_order.OrderNo
                                      select a).ToList();
            if (purchase_order_dbs.Count() > 0)
            {
                // The number of distinct PurchaseById values decides between splitting per
                // purchaser and reusing the order-wide totals.
                List<long> purchaseCsIdList = purchase_order_dbs.Select(a => a.PurchaseById).Distinct().ToList();
                if (purchaseCsIdList.Count() > 1)
                {
                    foreach (var id in purchaseCsIdList)
                    {
                        List<PurchaseOrder> currentPurchaseCsList = purchase_order_dbs.Where(a => a.PurchaseById == id).ToList();
                        // Joins this purchaser's purchase orders with db.PurchaseItems to get
                        // their items. Distinct drops repeated items before the totals are summed.
                        List<PurchaseItem> items = currentPurchaseCsList.Join(db.PurchaseItems, a => a.PurchaseOrderId, b => b.PurchaseOrderId, (a, b) => b).Distinct().ToList();
                        string csName = currentPurchaseCsList.FirstOrDefault().PurchaseByName;

                        decimal tempCustomerOrderAmount = 0;
                        decimal tempPaymentAmount = 0;
                        decimal tempRefundAmount = 0;
                        decimal tempCN2THFreightAmount = 0;
                        // Tracks customer order items already counted for this purchaser. An item
                        // bought through several of the purchaser's purchase items adds its sales
                        // amount and freight once, while its payment is still summed per purchase
                        // item. Each purchaser's row carries the item's full net sales amount.
                        var countedCustomerOrderItems = new HashSet<Mellatec.Data.SqlClient.CustomerOrderItem>();
                        foreach (var purchaseItem in items)
                        {
                            var customerOrderItem = purchaseItem.CustomerOrderItem;
                            var customerOrderQuantity = customerOrderItem.Quantity;
                            int customerOrderPurchaseQuantity = 0;

                            var customerOrderReturnOrderItems = customerOrderItem.ReturnOrderItems.ToList();
                            int customerOrderReturnQuantity = 0;
                            if (customerOrderReturnOrderItems.Count() > 0)
                            {
                                foreach (var returnOrderItem in customerOrderReturnOrderItems)
                                {
                                    if (returnOrderItem.ReturnQuantity > 0)
                                    {
                                        var returnOrder = returnOrderItem.ReturnOrder;
                                        if (returnOrder != null)
                                        {
                                            var refundAduit = returnOrder.RefundAduits.FirstOrDefault();
                                            if (refundAduit != null)
                                            {
                                                if (refundAduit.RefundPaymentStatuId == (byte)RefundPaymentStatus.Refunded)//已退款
                                                {
                                                    customerOrderReturnQuantity += returnOrderItem.ReturnQuantity;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            customerOrderPurchaseQuantity += purchaseItem.PurchaseQuantity;
                            var purchaseReturnOrderQuantity = purchaseItem.ReturnOrderItems.Count() > 0 ? purchaseItem.ReturnOrderItems.Sum(p => p.ReturnQuantity) : 0;
                            tempPaymentAmount = tempPaymentAmount + (purchaseItem.PurchaseQuantity - purchaseReturnOrderQuantity) * purchaseItem.PurchasePrice;
                            // HashSet.Add returns false for an item already seen, so the sales
                            // amount and freight below are skipped on repeats.
                            if (countedCustomerOrderItems.Add(customerOrderItem))
                            {
                                tempCustomerOrderAmount = tempCustomerOrderAmount + (customerOrderQuantity - customerOrderReturnQuantity) * customerOrderItem.Price;
                                tempCN2THFreightAmount = tempCN2THFreightAmount + ((decimal)(customerOrderQuantity - customerOrderReturnQuantity) / customerOrderQuantity) * customerOrderItem.CN2THFreight;
                            }
                        }
                        // Per-purchaser refunds come from audits matched by this purchaser's
                        // purchase order numbers. Audits that carry only the customer order number
                        // do not add to these rows. The netting of freight parts is the same as
                        // for the order-wide refund total.
                        foreach (var purchase_order in currentPurchaseCsList)
                        {
                            var purchase_refund_order_dbs = (from a in db.RefundAduits
                                                             where a.PurchaseOrderNo == purchase_order.PurchaseOrderNo &&
                                                             a.RefundPaymentStatuId == (byte)RefundPaymentStatus.Refunded &&
                                                             a.ActualPayment != null
                                                             select a).ToList();
                            if (purchase_refund_order_dbs.Count() > 0)
                            {
                                foreach (var refundAduit in purchase_refund_order_dbs)
                                {
                                    if (refundAduit.ActualPayment.HasValue)
                                    {
                                        decimal ActualCN2CNFreightAmount = refundAduit.ActualCN2CNFreightAmount == null ? decimal.Zero : refundAduit.ActualCN2CNFreightAmount.Value * exchangeRate;
                                        decimal ActualTransnationalFreightAmount = refundAduit.ActualTransnationalFreightAmount == null ? decimal.Zero : refundAduit.ActualTransnationalFreightAmount.Value;
                                        decimal ActualAbroadFreightAmount = refundAduit.ActualAbroadFreightAmount == null ? decimal.Zero : refundAduit.ActualAbroadFreightAmount.Value;
                                        tempRefundAmount += refundAduit.ActualPayment.Value - ActualCN2CNFreightAmount - ActualTransnationalFreightAmount - ActualAbroadFreightAmount;
                                    }
                                }
                            }
                        }
                        // Holds one purchaser's totals until all purchasers are processed, then
                        // becomes a PurchaseCsCommsissionRecord below.
                        var temp_cs_order = new PurchaseCsCommission
                        {
                            PurchaseById = id,
                            PurchaseByName = csName,
                            Cn2ThFreightAmount = tempCN2THFreightAmount,
                            RefundAmount = tempRefundAmount,
                            PurchaseOrderAmount = tempPaymentAmount,
                            CustomerOrderAmount = tempCustomerOrderAmount
                        };
                        purchaseCsCommissions.Add(temp_cs_order);
                    }
                }
                else
                {
                    // With one purchaser, the order-wide totals are reused. The CS is taken from
                    // the order's AssignedPurchasingById rather than from the purchase orders'
                    // PurchaseById.
                    var temp_cs_order = new PurchaseCsCommission
                    {
                        PurchaseById = customer_order.AssignedPurchasingById.Value,
                        PurchaseByName = customer_order.AssignedPurchasingName,
                        Cn2ThFreightAmount = CN2THFreightAmount,
                        RefundAmount = refundAmount,
                        PurchaseOrderAmount = paymentAmount,
                        CustomerOrderAmount = customerOrderAmount
                    };
                    purchaseCsCommissions.Add(temp_cs_order);
                }
            }
            if (purchaseCsCommissions.Count() > 0)
            {
                // Each per-CS row is linked to the main record through RecordUniqueId, and every
                // row gets the same purchase_cs_percent.
                purchaseCsCommissions.ForEach(o =>
                {
                    var purchase_cs_obj = new PurchaseCsCommsissionRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        RecordUniqueId = commissionRecord.UniqueId,
                        CustomerOrderAmount = o.CustomerOrderAmount,
                        PaymentAmount = o.PurchaseOrderAmount,
                        RefundAmount = o.RefundAmount,
                        CN2THFreightAmount = o.Cn2ThFreightAmount,
                        PurchaseCsId = o.PurchaseById,
                        PurchaseCsName = o.PurchaseByName,
                        PurchaseCsCommissionPercent = purchase_cs_percent
                    };
                    db.PurchaseCsCommsissionRecords.AddObject(purchase_cs_obj);
                });
            }
        }
    }
}
