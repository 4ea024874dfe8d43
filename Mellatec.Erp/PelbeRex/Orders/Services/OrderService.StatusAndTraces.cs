/*
 * Converts database order entities into service-layer order and item objects, moves member and
 * purchase order statuses forward one step at a time, and reads operation trace logs.
 * CustomerOrderEntityConversion calls Cn2CnFreightListConversion to build per-shop domestic
 * freight lines in the customer's currency. Both status updates reject the change unless the
 * caller's last_modified equals the stored ModifiedOn, then stamp a new time and add a trace row
 * with format 7. UpdateMemberOrderStatus works on a context passed in and never calls SaveChanges,
 * so the caller must save it, while UpdatePurchaseOrderStatus opens and saves its own context. The
 * trace readers fill a message template with up to five stored parameters.
 */
using PelbeRex.Orders.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using PurchaseOrder = Mellatec.Data.SqlClient.PurchaseOrder;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 订单
    /// @时间：2015-2-3
    /// @描述：订单
    /// </summary>
    public partial class OrderService : IOrderService
    {
        #region 懒得分类的方法

        /// <summary>
        /// 订单商品数据类型转换
        /// @时间：2015/3/18
        /// @描述：将数据库类型转成服务数据类型
        /// </summary>
        /// <param name="orderGood">订单商品</param>
        /// <returns></returns>
        private CustomerOrderItem CustomerOrderItemEntityConversion(Mellatec.Data.SqlClient.CustomerOrderItem orderGood, string language)
        {
            // Actual purchase figures take the highest purchase price and the summed purchase
            // quantity over the item's purchase records, both 0 when there are none, because Max
            // on an empty set would throw. TotalItemAmount uses the audited Price and Quantity
            // plus cross-border freight, e.g. price 10, quantity 3 and freight 5 give 35.
            return new Mellatec.Api.Domain.CustomerOrderItem()
            {
                ItemId = orderGood.ItemId,

                //实际采购参考
                ActualPrice = orderGood.PurchaseItems.Count == 0 ? 0 : orderGood.PurchaseItems.Max(pp => pp.PurchasePrice),
                ActualQuantity = orderGood.PurchaseItems.Count == 0 ? 0 : orderGood.PurchaseItems.Sum(pp => pp.PurchaseQuantity),

                //审核情况
                AuditPrice = orderGood.Price,
                AuditQuantity = orderGood.Quantity,

                //状态
                CreatedById = orderGood.CreatedById,
                CreatedByName = orderGood.CreatedByName,
                CreatedOn = orderGood.CreatedOn,

                ImagePath = orderGood.GoodsImgURL,
                Price = DataTypeHelper.GetDecimal(orderGood.NeedPrice, orderGood.Price),
                Product = orderGood.GoodsName,
                Quantity = DataTypeHelper.GetInt(orderGood.NeedQuantity, orderGood.Quantity),
                SellerName = orderGood.ShopName,
                Weburl = orderGood.GoodsURL,

                //跨境物流
                TotalItemAmount = (orderGood.Price * orderGood.Quantity) + orderGood.CN2THFreight,
                Cn2TransnationalFreightAmount = orderGood.CN2THFreight,

                GoodProperties = orderGood.OutSkuTitle,
                SingleGoodWeight = DataTypeHelper.GetDecimal(orderGood.ChargedWeight, 0m),

                ItemMemo = orderGood.CustomerMemo,
                SkuTitle = orderGood.OutSkuTitle,

                GoodsStatusId = orderGood.Status,
                GoodsStatus =
                    ReflectHelper.GetCertainLanguageValue(orderGood.MemberOrdersStatu, language, string.Empty, "Name"),
                ModifiedById = orderGood.ModifiedById,
                ModifiedByName = orderGood.ModifiedByName,
                ModifiedOn = orderGood.ModifiedOn,

                OutId = orderGood.OutId,
                OutSkuId = orderGood.OutSkuId,
                UniqueId = orderGood.UniqueId
            };
        }

        /// <summary>
        /// 订单数据类型转换
        /// @时间：2015/3/18
        /// @描述：将数据库类型转成服务数据类型
        /// </summary>
        /// <param name="memberOrder">会员订单</param>
        /// <param name="status">订单状态</param>
        /// <param name="language">语言代码</param>
        /// <returns></returns>
        private CustomerOrder CustomerOrderEntityConversion(Mellatec.Data.SqlClient.CustomerOrder memberOrder, List<MemberOrdersStatu> status, string language, decimal exchangeRate)
        {
            // First throws if the preloaded status list lacks the order's status, so the caller
            // must pass every status the order can hold.
            var memberOrdersStatu = status.First(p => p.ID == memberOrder.Status);
            // Null ModifiedById becomes 0 and null ModifiedOn becomes DateTime.MinValue. Domestic
            // freight is summed from the order's shops with an empty guard and fixed to RMB.
            // Cross-border freight is summed from the items in the customer's currency. The one
            // exchangeRate argument fills all three rate fields.
            var order = new CustomerOrder
            {
                AuditCS = memberOrder.AssignedById != null ? new BackgroundUser()
                {
                    UserId = memberOrder.AssignedById.Value,
                    Username = memberOrder.AssignedName
                } : null,

                CreatedOn = memberOrder.CreatedOn,
                CreatedById = memberOrder.CreateById,
                CreatedByName = memberOrder.CreateByName,
                ModifiedById = memberOrder.ModifiedById == null ? 0 : memberOrder.ModifiedById.Value,
                ModifiedByName = memberOrder.ModifiedByName,
                ModifiedOn = memberOrder.ModifiedOn == null ? DateTime.MinValue : memberOrder.ModifiedOn.Value,
                UniqueId = memberOrder.UniqueId,

                CnFreightAmount = memberOrder.CustomerOrder2Shops.Count == 0 ? 0 : memberOrder.CustomerOrder2Shops.Sum(p => p.Cn2CnFreight),
                Country = memberOrder.Country,
                Customer = new Mellatec.Api.Domain.Customer()
                {
                    CustomerCode = memberOrder.CustomerCode,
                    CustomerId = memberOrder.CustomerId,
                    Name = memberOrder.CustomerName
                },
                Cn2TransnationalFreightAmount = memberOrder.CustomerOrderItems.Sum(p => p.CN2THFreight),
                Cn2TransnationalFreightDiscount = memberOrder.TransnationalFreightDiscount,
                LocalFreightAmount = DataTypeHelper.GetDecimal(memberOrder.NativeLogisticsAmout, 0),
                LocalFreightCurrency = memberOrder.CustomerCurrencyCode,
                CnFreightCurrency = "RMB",
                Cn2TransnationalCurrency = memberOrder.CustomerCurrencyCode,
                OrderNo = memberOrder.OrderNo,
                Status = ReflectHelper.GetCertainLanguageValue(memberOrdersStatu, language, string.Empty, "Name"),
                StatusId = memberOrder.Status,
                ReceiveInformation = new ReceiveInformation()
                {
                    ReceiverName = memberOrder.ReceiverName,
                    Address = memberOrder.Address,
                    City = memberOrder.CityName,
                    Country = memberOrder.Country,
                    District = memberOrder.DistrictName,
                    Postalcode = memberOrder.Postalcode,
                    Province = memberOrder.ProvinceName,
                    Region = memberOrder.RegionName,
                    Mobile = memberOrder.Mobile,
                    Tel = memberOrder.Phone
                },
                ReceiverName = memberOrder.ReceiverName,
                TotalAmount = memberOrder.TotalAmount,
                ExchangeRate = exchangeRate,
                TotalAmountCurrencyCode = memberOrder.TotalAmountCurrencyCode,
                TotalAmountExchangeRate = exchangeRate,

                TotalPayment = memberOrder.TotalPayment,
                TotalPaymentCurrencyCode = memberOrder.TotalPaymentCurrencyCode,
                TotalPaymentExchangeRate = exchangeRate,

                Cn2CnFreightList = this.Cn2CnFreightListConversion(memberOrder.CustomerOrder2Shops.ToList(), exchangeRate),
                TotalAuditQuantity = memberOrder.CustomerOrderItems.Sum(o => o.Quantity),
                PaidAmountCurrency = memberOrder.PaidAmountCurrencyCode,
                PaidAmount = DataTypeHelper.GetDecimal(memberOrder.PaidAmount, 0),
                OrderMemo = memberOrder.CustomerRemark,

                AbroadLogisticsCompanyName = memberOrder.Company.CompanyName
            };
            // Set after the initializer because it reads two properties assigned there: a null
            // TotalPayment counts as 0, so payment 200 and cross-border freight 30 give 230.
            order.ItemsTotalAmount = (order.TotalPayment.HasValue ? order.TotalPayment.Value : 0) + order.Cn2TransnationalFreightAmount;
            return order;
        }

        /// <summary>
        /// 订单转运数据类型转换
        /// @时间：2015/3/18
        /// @描述：将数据库类型转成服务数据类型
        /// </summary>
        /// <param name="orderShopList">订单店铺</param>
        /// <param name="rate">汇率</param>
        /// <returns></returns>
        private List<Cn2CnFreight> Cn2CnFreightListConversion(List<CustomerOrder2Shops> orderShopList, decimal rate)
        {
            // Produces one entry per shop, in input order; an empty input gives an empty list.
            var list = new List<Cn2CnFreight>();
            orderShopList.ForEach(p =>
            {
                // Local freight is the RMB amount times the rate, e.g. 12 RMB at rate 5 gives 60
                // in the parent order's customer currency.
                list.Add(new Cn2CnFreight
                {
                    Cn2CnCurrencyCode = "RMB",
                    Cn2CnFreightAmount = p.Cn2CnFreight,
                    LocalCurrencyCode = p.CustomerOrder.CustomerCurrencyCode,
                    LocalFreightAmount = p.Cn2CnFreight * rate,
                    ShopName = p.Shop.ShopName,
                    ShopNick = p.Shop.Nick
                });
            });
            return list;
        }
        #endregion

        #region 会员订单

        /// <summary>
        /// 修改会员订单状态
        /// @时间：2015/3/9
        /// @描述：修改会员订单状态
        /// </summary>
        /// <param name="member_order_no">会员订单号</param>
        /// <param name="member_order_status">会员订单状态</param>
        /// <param name="last_modified">最后更新时间，乐观锁</param>
        /// <param name="modified_by_id">操作用户</param>
        /// <param name="modified_by_name">操作用户</param>
        public bool UpdateMemberOrderStatus(string member_order_no, MemberOrdersStatus member_order_status, DateTime last_modified, long modified_by_id, string modified_by_name, ErpEntities db)
        {
            // The order number is the lookup key; a missing order raises an exception instead of
            // returning false.
            var queryOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == member_order_no);
            if (queryOrder == null)
            {
                throw new Exception("会员订单不存在，会员订单号：" + member_order_no);
            }

            // The current status row is read only to name the old status in the error messages
            // below; First throws if the status table lacks it.
            var statu = db.MemberOrdersStatus.First(p => p.ID == queryOrder.Status);
            // Optimistic lock: the caller must pass back the exact ModifiedOn it read. Any save in
            // between changes that value, so a stale caller gets an exception naming who changed
            // it. A null stored ModifiedOn never equals the argument, so such orders are always
            // refused.
            if (queryOrder.ModifiedOn != last_modified)
            {
                throw new Exception("订单已在" + queryOrder.ModifiedOn + "被" + queryOrder.ModifiedByName + "他人改动，请重新获取订单信息后再操作。");
            }

            // Status values are compared as bytes, so only a higher value passes; moving back or
            // setting the same status throws.
            if ((byte)member_order_status <= queryOrder.Status)
            {
                throw new Exception(string.Format("不能把订单状态从{0}改回{1}", statu.CnName, member_order_status));
            }

            // Only a single step forward is allowed: from 3, status 4 passes, while 5 is rejected
            // here and 3 was already rejected above.
            if ((byte)member_order_status - queryOrder.Status > 1)
            {
                throw new Exception(string.Format("不能把订单状态从{0}跨越到{1}", statu.CnName, member_order_status));
            }

            // Stamping ModifiedOn with the current time is what makes other holders of the old
            // timestamp fail the check above.
            queryOrder.Status = (byte)member_order_status;
            queryOrder.ModifiedOn = DateTime.Now;
            queryOrder.ModifiedByName = modified_by_name;
            queryOrder.ModifiedById = modified_by_id;

            //Trace
            var orderTrace = new CustomerOrderTrace()
            {
                OrderId = queryOrder.OrderId,
                OrderTraceMessageFormatId = 7,
                OperatorId = Convert.ToInt32(modified_by_id),
                OperatorName = modified_by_name,
                Param1 = modified_by_name,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid()
            };

            // The trace uses message format 7 with the operator name as its one parameter.
            // Convert.ToInt32 throws OverflowException for ids beyond the int range. The row is
            // only added to the context and persists when the caller saves.
            db.CustomerOrderTraces.AddObject(orderTrace);
            // Success always returns true; every failure surfaces as an exception.
            return true;
        }
        #endregion

        #region 采购单

        /// <summary>
        /// 修改采购订单状态
        /// @时间：2015/3/7
        /// @描述：修改采购订单状态
        /// </summary>
        /// <param name="purchase_order_no">采购订单号</param>
        /// <param name="purchase_order_status">采购订单状态</param>
        /// <param name="last_modified">最后更新时间，乐观锁</param>
        /// <param name="modified_by_id">操作用户</param>
        /// <param name="modified_by_name">操作用户</param>
        public bool UpdatePurchaseOrderStatus(string purchase_order_no, PurchaseGoodsStatus purchase_order_status, DateTime last_modified, long modified_by_id, string modified_by_name)
        {
            bool result = false;

            // This method owns its context, so the status change and its trace commit together in
            // the SaveChanges below.
            using (var db = new ErpEntities())
            {
                // A missing purchase order raises an exception rather than returning false.
                var queryOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderNo == purchase_order_no);
                if (queryOrder == null)
                {
                    throw new Exception("采购订单不存在，采购订单号：" + purchase_order_no);
                }

                // Read only to name the old status in error messages; First throws if no matching
                // status row exists.
                var statu = db.PurchaseGoodsStatus.First(p => p.ID == queryOrder.PurchaseGoodsStatuId);
                // Same optimistic lock as the member order: any difference from the stored
                // ModifiedOn, including a null value, rejects the update.
                if (queryOrder.ModifiedOn != last_modified)
                {
                    throw new Exception("订单已在" + queryOrder.ModifiedOn + "被" + queryOrder.ModifiedByName + "他人改动，请重新获取订单信息后再操作。");
                }

                // Only a higher status value passes; equal or lower values throw.
                if ((byte)purchase_order_status <= queryOrder.PurchaseGoodsStatuId)
                {
                    throw new Exception(string.Format("不能把订单状态从{0}改回{1}", statu.CnName, purchase_order_status));
                }

                // A jump of more than one status value throws, so statuses must be advanced one at
                // a time.
                if ((byte)purchase_order_status - queryOrder.PurchaseGoodsStatuId > 1)
                {
                    throw new Exception(string.Format("不能把订单状态从{0}跨越到{1}", statu.CnName, purchase_order_status));
                }

                // The new ModifiedOn invalidates any other caller still holding the previous
                // timestamp.
                queryOrder.PurchaseGoodsStatuId = (byte)purchase_order_status;
                queryOrder.ModifiedOn = DateTime.Now;
                queryOrder.ModifiedByName = modified_by_name;
                queryOrder.ModifiedById = modified_by_id;

                //Trace
                var orderTrace = new PurchaseOrderTrace()
                {
                    OrderId = queryOrder.PurchaseOrderId,
                    OrderTraceMessageFormatId = 7,
                    OperatorId = Convert.ToInt32(modified_by_id),
                    OperatorName = modified_by_name,
                    Param1 = modified_by_name,
                    CreateOn = DateTime.Now,
                    UniqueId = Guid.NewGuid()
                };

                // Trace format 7 with the operator name as Param1; the operator id narrows to int
                // and overflows for large ids.
                db.PurchaseOrderTraces.AddObject(orderTrace);
                // Commits the status change and the trace in one call; if it throws, result stays
                // unset and the exception propagates.
                db.SaveChanges();
                result = true;
            }
            // Only reachable after a successful save, so the method never returns false.
            return result;
        }
        #endregion

        #region 订单跟踪
        /// <summary>
        /// 获取订单的操作日志
        /// @时间：2015/3/26
        /// @描述：获取订单的操作日志
        /// </summary>
        /// <param name="member_order_no">会员订单</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public List<TraceMessage> GetMemberOrderTraces(string member_order_no, string language)
        {
            using (var db = new ErpEntities())
            {
                // Keeps only traces whose message format is marked visible to customers, and runs
                // the query at once with ToList.
                var trace = db.CustomerOrderTraces.Where(p => p.CustomerOrder.OrderNo == member_order_no && p.MessageFormat.IsVisibleToCustomer).ToList();
                var list = new List<TraceMessage>();
                trace.ForEach(p =>
                {
                    // The template is chosen for the requested language with an empty default, and
                    // string.Format fills placeholders {0} to {4} from Param1 to Param5 in that
                    // order.
                    list.Add(new TraceMessage
                    {
                        Operator = p.OperatorName,
                        Message = string.Format(ReflectHelper.GetCertainLanguageValue(p.MessageFormat, language, string.Empty, "Message"), p.Param1, p.Param2, p.Param3, p.Param4, p.Param5),
                        CreatedOn = p.CreateOn
                    });
                });
                // Returned in the order the database yields them; no sort is applied here, and no
                // match gives an empty list.
                return list;
            }
        }

        /// <summary>
        /// 会员订单和采购订单操作日志
        /// </summary>
        /// <param name="order_id"></param>
        /// <returns></returns>
        public List<TraceMessage> GetOrderAndPurchaseOrderTraces(long order_id, string language)
        {
            // Merges the member order's own traces with those of every purchase order whose
            // CustomerOrderNo matches the member order's number, then sorts them by time.
            using (var db = new ErpEntities())
            {
                var condition = new List<TraceMessage>();
                //会员订单操作日志
                db.CustomerOrderTraces.Include("MessageFormat").Where(a => a.OrderId == order_id).ToList().ForEach(a =>
                {
                    // Include loads each trace's MessageFormat up front, so the language lookup
                    // needs no extra query per row.
                    condition.Add(new TraceMessage()
                    {
                        CreatedOn = a.CreateOn,
                        Message = string.Format(ReflectHelper.GetCertainLanguageValue(a.MessageFormat, language, null, "Message"), a.Param1, a.Param2, a.Param3, a.Param4, a.Param5),
                        Operator = a.OperatorName
                    });
                });

                //采购订单操作日志
                var memberOrderNo = (from a in db.PurchaseOrders
                                     where a.CustomerOrderNo == db.CustomerOrders.Where(c => c.OrderId == order_id).Select(c => c.OrderNo).FirstOrDefault()
                                     select a.PurchaseOrderId).ToList();

                // Each value in memberOrderNo is a purchase order id, and each one runs its own
                // trace query.
                foreach (var mno in memberOrderNo)
                {
                    db.PurchaseOrderTraces.Where(a => a.OrderId == mno).ToList().ForEach(a =>
                    {
                        // Purchase order traces always use the Chinese template, whatever language
                        // was requested.
                        condition.Add(new TraceMessage()
                        {
                            CreatedOn = a.CreateOn,
                            Message = string.Format(a.MessageFormat.CnMessage, a.Param1, a.Param2, a.Param3, a.Param4, a.Param5),
                            Operator = a.OperatorName
                        });
                    });
                }

                // OrderBy is a stable sort, so traces with equal times keep member traces before
                // purchase traces.
                return condition.OrderBy(o => o.CreatedOn).ToList();
            }
        }

        /// <summary>
        /// 采购订单操作日志
        /// </summary>
        /// <param name="purchase_order_no"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public List<TraceMessage> GetPurchaseOrderTraces(string purchase_order_no, string language)
        {
            // Opens a Db context instead of the ErpEntities used by the other readers.
            using (var db = new Db(true))
            {
                // Filters by purchase order number only, with no visibility check; the query runs
                // at ToList below.
                var trace = db.PurchaseOrderTraces.Where(p => p.PurchaseOrder.PurchaseOrderNo == purchase_order_no);
                var list = new List<TraceMessage>();
                trace.ToList().ForEach(p =>
                {
                    // The Chinese template is used regardless of the language argument, filled
                    // with the five stored parameters.
                    list.Add(new TraceMessage
                    {
                        Operator = p.OperatorName,
                        Message = string.Format(p.MessageFormat.CnMessage, p.Param1, p.Param2, p.Param3, p.Param4, p.Param5),
                        CreatedOn = p.CreateOn
                    });
                });
                // An unknown purchase order number yields an empty list, not an exception.
                return list;
            }
        }
        #endregion

    }
}
