/*
 * Handles purchase-failure cancellations, customer remarks on orders and items, and parcel-trace
 * lookups for customer orders. The cancellation and waiting methods share one sequence inside a
 * single ErpEntities context. They update item statuses and pending MakePayment2Order rows, delete
 * at most one unbalanced OrderItem2FinanceDetails fee per matching payment, and collect
 * CustomerOrderItem return lines. They then pass those lines to IReturnService, save, and only
 * after saving call ICustomerOrderStatusManager.Purchase and
 * IOrderStatusService.UpdateCustomerOrderStatus. The trace methods bypass the entity context and
 * map stored-procedure results straight into response objects.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using PelbeRex.Orders.Core;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Services;
using Mellatec.Services.Contracts;
using Mellatec.Services.Contracts.B2B;
using Mellatec.Services.Contracts.B2B.Orders;
using Mellatec.Utilities;
using Mellatec.Utilities.Extensions;
using Mellatec.Utilities.Helpers;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using MakePaymentTypeId = Mellatec.Api.Enums.MakePaymentTypes;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        #region 供应商运费

        /// <summary>
        /// Cancels purchase-failure fees for a whole shop (ShopId), a single item (ItemId), or both
        /// in one call, since the two blocks below run independently. Every item it moves to status
        /// 204 is turned into a return line, and all of them go into one return order.
        /// </summary>
        public CustomerOrderGetResponse CancelSupplyFeightOrder(SupplyFeightRequest value)
        {
            var result = new CustomerOrderGetResponse();
            using (var context = new ErpEntities())
            {
                // First throws if no order has this OrderNo, so an unknown order number fails here
                // before any change is made.
                var order = context.CustomerOrders.First(p => p.OrderNo == value.OrderNo);
                // Collects the return lines from both the shop block and the item block; the
                // return order is created only if this ends non-empty.
                var listCoi = new List<CustomerOrderItem>();
                var returnService = Mellatec.Kernel.GetService<IReturnService>();
                // At least one of ItemId or ShopId must be given; otherwise the else branch throws
                // and nothing is saved.
                if (value.ItemId != null || value.ShopId != null)
                {

                    if (value.ShopId != null)
                    {
                        // Only the shop's items currently at status 4 are affected; items of that
                        // shop in any other status are left untouched.
                        var items = order.CustomerOrderItems.Where(p => p.ShopId == value.ShopId)
                            .Where(p => p.Status == 4).ToList();
                        // Only a not-yet-paid ShopFeeWhilePurchaseFail record counts; if none
                        // exists, the shop's items keep their status and no return lines are added
                        // for them.
                        var makePayment2Order = context.MakePayment2Order.FirstOrDefault(p =>
                            p.OrderID == order.OrderId
                            && p.ShopID == value.ShopId
                            && p.MakePaymentStatuId == (byte)MakePaymentStatuId.NotPayment
                            && p.MakePaymentTypeId == (byte)MakePaymentTypeId.ShopFeeWhilePurchaseFail);
                        if (makePayment2Order != null)
                        {
                            // The payment record is invalidated in both outcomes below; only what
                            // happens to the items depends on OperationStatus.
                            makePayment2Order.MakePaymentStatuId = (byte)MakePaymentStatuId.SellerInvalid;
                            makePayment2Order.OperationTime = DateTime.Now;
                            makePayment2Order.OperationById = MellatecContext.Current.User.UserId;
                            makePayment2Order.OperationByName = MellatecContext.Current.User.NativeName;
 
                            // The null-conditional yields a nullable int, and a null compared with
                            // > 0 is false, so a record with no OperationStatus falls to the else
                            // branch. Any OperationStatus above InValid is copied back onto the
                            // items as their status.
                            if (makePayment2Order.OperationStatus?.CompareTo((byte)MakePaymentOpStatus.InValid) > 0)
                            {
                                items.ForEach(o =>
                                {
                                    o.Status = (byte)makePayment2Order.OperationStatus;
                                    o.ModifiedOn = DateTime.Now;
                                    o.ModifiedById = MellatecContext.Current.User.UserId;
                                    o.ModifiedByName = MellatecContext.Current.User.NativeName;

                                });
                            }
                            else
                            {
                                // Each item is marked 204 with PurchaseFail as the failure reason,
                                // even when its quantity is zero; only the return line depends on
                                // quantity.
                                items.ToList().ForEach(o =>
                                {
                                    o.Status = 204;
                                    o.FailureReasonTypeID = (byte)OrderItemFailureReasonType.PurchaseFail;
                                    o.ModifiedOn = DateTime.Now;
                                    o.ModifiedById = MellatecContext.Current.User.UserId;
                                    o.ModifiedByName = MellatecContext.Current.User.NativeName;
                                    if (o.Quantity > 0) //数量大于0时才执行
                                    {
                                        // ReturnQuantity is what remains after earlier returns:
                                        // for example, Quantity 5 with return items summing to 2
                                        // gives a return line of 3.
                                        var p_CustomerOrderItem = new CustomerOrderItem
                                        {
                                            ItemId = o.ItemId,
                                            ReturnQuantity = o.Quantity -
                                                             o.ReturnOrderItems.Sum(p => p.ReturnQuantity),
                                            ReturnReasonId = (byte)ReturnOrderReasonTypes.PurchasingInvalidReturn,
                                            Price = o.Price,
                                            CustomerOrderId = order.OrderId,
                                            ShopId = o.ShopId
                                        };
                                        listCoi.Add(p_CustomerOrderItem);
                                    }
                                });
                                // Shop-level fee rows for this order and shop with fee item
                                // ShopPurchaseFail; a row is only removable if no
                                // BalanceItemDetails entry references its ID.
                                var fee2Financedetails = context.OrderItem2FinanceDetails
                                    .Where(p => 
                                        p.OrderId == order.OrderId
                                        && p.ShopId == value.ShopId
                                        && p.FeeItem == (byte)FeeItemType.ShopPurchaseFail)
                                    .ToList();
                                OrderItem2FinanceDetails removeFeeUnAudit = null;
                                // Stops at the first fee row with no balance detail, so at most
                                // one unbalanced fee row is deleted per call even if several
                                // exist.
                                foreach (var fitem in fee2Financedetails)
                                {
                                    var balanceDetail =context.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                    if (balanceDetail == null)
                                    {
                                        removeFeeUnAudit = fitem;
                                        break;
                                    }
                                }

                                if (removeFeeUnAudit != null)
                                {
                                    // DeleteObject only marks the row; the delete takes effect at
                                    // SaveChanges below.
                                    context.OrderItem2FinanceDetails.DeleteObject(removeFeeUnAudit);
                                }//供应商确认取消订单
                            }
                        }

                        
                    }

                    if(value.ItemId != null)
                    {
                        // First throws if the order has no item with this ItemId, which also
                        // rejects an ItemId that belongs to a different order.
                        var item = order.CustomerOrderItems.First(p => p.ItemId == value.ItemId);
                        // Looks for a BulkServiceFee payment tied to the item with status id 1;
                        // without one, the item is left unchanged.
                        var makePayment2Order = context.MakePayment2Order.FirstOrDefault(p => p.ItemID == value.ItemId && p.MakePaymentStatuId == 1&&p.MakePaymentTypeId == (byte)MakePaymentTypeId.BulkServiceFee);
                        if(makePayment2Order != null)
                        {
                            item.ModifiedOn = DateTime.Now;
                            item.ModifiedById = MellatecContext.Current.User.UserId;
                            item.ModifiedByName = MellatecContext.Current.User.NativeName;
                
                            makePayment2Order.MakePaymentStatuId = (byte)MakePaymentStatuId.SellerInvalid;
                            makePayment2Order.OperationTime = DateTime.Now;
                            makePayment2Order.OperationById = MellatecContext.Current.User.UserId;
                            makePayment2Order.OperationByName = MellatecContext.Current.User.NativeName;
                            // Same nullable comparison as the shop block: a null OperationStatus
                            // falls through to the else branch, and any value above InValid
                            // becomes the item status.
                            if (makePayment2Order.OperationStatus?.CompareTo((byte)MakePaymentOpStatus.InValid) > 0)
                            {
                                item.Status =(byte)makePayment2Order.OperationStatus;
                            }
                            else
                            {
                                item.Status = 204;
                                
                                // Item-level fees use fee item CustomerPurchaseFail and match on
                                // ItemId, whereas the shop block matches on ShopId and
                                // ShopPurchaseFail.
                                var fee2Financedetails = context.OrderItem2FinanceDetails.Where(p =>
                                    p.OrderId == item.OrderId
                                    && p.ItemId == item.ItemId
                                    && p.FeeItem == (byte)FeeItemType.CustomerPurchaseFail).ToList();
                                OrderItem2FinanceDetails removeFeeUnAudit = null;
                                // As above, only the first fee row without a BalanceItemDetails
                                // entry is removed.
                                foreach (var fitem in fee2Financedetails)
                                {
                                    var balanceDetail = context.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                    if (balanceDetail == null)
                                    {
                                        removeFeeUnAudit = fitem;
                                        break;
                                    }
                                }

                                if (removeFeeUnAudit != null)
                                {
                                    context.OrderItem2FinanceDetails.DeleteObject(removeFeeUnAudit);
                                }//供应商确认取消订单
                                
                                // Items with zero or negative quantity still get status 204 and
                                // the failure reason, but produce no return line.
                                if (item.Quantity > 0) //数量大于0时才执行
                                {
                                    var p_CustomerOrderItem = new CustomerOrderItem
                                    {
                                        ItemId = item.ItemId,
                                        ReturnQuantity = item.Quantity - item.ReturnOrderItems.Sum(p => p.ReturnQuantity),
                                        ReturnReasonId = (byte)ReturnOrderReasonTypes.PurchasingInvalidReturn,
                                        Price = item.Price,
                                        CustomerOrderId = order.OrderId,
                                        ShopId = item.ShopId
                                    };
                                    listCoi.Add(p_CustomerOrderItem);
                                }
                                // The single-item path records SupplyFailOfPurchase, which differs
                                // from the PurchaseFail reason the shop path sets.
                                item.FailureReasonTypeID = (byte)OrderItemFailureReasonType.SupplyFailOfPurchase;
                            }
                        }
                    }
                }
                else
                    throw new MellatecException("");
                
                // A failure while creating the return order is only logged, so the status, payment
                // and fee changes below are still saved without a return order.
                try
                {
                    
                    if (listCoi.Count > 0)
                    {
                        returnService.CreateReturnOrderWhilePurchasedByCs(context, order, listCoi, ReturnOrderStatus.NoPass, ReturnOrderAuditStatus.NoPass, ReturnOrderTypes.PurchaseTypePlus);
                    }
                }
                catch (Exception ex)
                {
                    Mellatec.Trace.ServerSide.Instance.Info(string.Format("采购失败商品退款出错,订单号：{0}，错误原因:{1}", order.OrderNo, ex.Message), ex);
                }

                // Saves all tracked changes at once: item statuses, payment records, fee deletions
                // and whatever the return service added to this context.
                context.SaveChanges();
                
                // The status managers run after SaveChanges on the same context, so any changes
                // they make depend on their own saving.
                Mellatec.Kernel.GetService<ICustomerOrderStatusManager>().Purchase(context, order, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName,DateTime.Now);
                Mellatec.Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(context, order.UniqueId);
                
                // Only OrderNo is filled in the response order.
                result.CustomerOrder = new CustomerOrder
                {
                    OrderNo = order.OrderNo,
                };
                return result;
                }
        }
        #endregion
        #region 客户报单

        /// <summary>
        /// Writes the customer remark on the order and a memo on each listed item, then saves
        /// everything in one SaveChanges call.
        /// </summary>
        public CustomerOrderAddResponse CustomerTaggingOrder(CustomerTaggingRequest value)
        {
            var result = new CustomerOrderAddResponse();
            using (var context = new ErpEntities())
            {
                var customerOrder = context.CustomerOrders.FirstOrDefault(p=>p.OrderId == value.OrderID);
                // An unknown OrderID raises the CustomerOrder_NotFound message in the request's
                // language before anything is changed.
                if (customerOrder == null) throw new MellatecException(Mellatec.MessageCodeConst.SystemId,
                    Mellatec.MessageCodeConst.ModelId_CustomerOrder,
                    Mellatec.MessageCodeConst.CustomerOrder_NotFound,
                    value.Language);
                
                    // OrderReamrk overwrites the existing remark, including with null or empty
                    // values, and is applied even when Items is empty.
                    customerOrder.CustomerRemark = value.OrderReamrk;

                // Materialises the order's items once so each lookup below is done in memory
                // rather than per request item.
                var customerOrderItems = customerOrder.CustomerOrderItems.ToList();
                foreach (var item in value.Items)
                {
                    // First throws if a request item is not part of this order; the exception
                    // leaves the context unsaved, so no remarks from this call are stored.
                    var customerOrderItem =
                        customerOrderItems.First(p => p.ItemId == item.ItemID);
                    customerOrderItem.CustomerMemo = item.ItemRemark;
                }
                context.SaveChanges();
                result.CustomerOrder = new CustomerOrder
                {
                    OrderNo = customerOrder.OrderNo
                };

                return result;
            }
        }


       

        #endregion
        #region 采购失败处理中
        /// <summary>
        /// Settles an item that is waiting after a failed purchase: IsWaiting false closes it as
        /// failed with a return, and IsWaiting true only moves it to waiting for returned goods.
        /// </summary>
        public CustomerOrderGetResponse FailOrderWaiting(FailOrderWaitingRequest value)
        {
            var result = new CustomerOrderGetResponse();
            using (var context = new ErpEntities())
            {
                // Only items that already have a WaitingType qualify; an unknown item or one never
                // put into a waiting state both raise the status error.
                var orderItem = context.CustomerOrderItems.FirstOrDefault(p => p.ItemId == value.ItemID&&p.WaitingType != null);
                if (orderItem == null)
                    throw new MellatecException(Mellatec.MessageCodeConst.SystemId,
                        Mellatec.MessageCodeConst.ModelId_CustomerOrder,
                        Mellatec.MessageCodeConst.CustomerOrder_ChangeOrderErrorMessage_StatusError,
                        value.Language);

               
                    // Items above status 200 are rejected on both paths, so calling this again on
                    // an item already set to 204 fails here.
                    if (orderItem.Status > 200)
                        throw new MellatecException(Mellatec.MessageCodeConst.SystemId,
                            Mellatec.MessageCodeConst.ModelId_CustomerOrder,
                            Mellatec.MessageCodeConst.CustomerOrder_ChangeOrderErrorMessage_StatusError,
                            value.Language);
                    if (!value.IsWaiting)
                    {
                        var listCoi = new List<CustomerOrderItem>();
                        // With a zero or negative quantity, the whole block is skipped: the status
                        // stays as it is, no payment is settled, and no return line is produced.
                        if (orderItem.Quantity > 0)
                        {
                            // A positive-quantity item must be at status 6 or below to be failed;
                            // anything higher throws before any change.
                            if (orderItem.Status > 6)
                            {
                                throw new MellatecException("");
                            }
                            var p_CustomerOrderItem = new CustomerOrderItem();
                            orderItem.Status = 204;
                            orderItem.ModifiedOn = DateTime.Now;
                            orderItem.ModifiedById = MellatecContext.Current.User.UserId;
                            orderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                            // Unlike the cancellation method, a pending BulkServiceFee record here
                            // is marked PaySuccess rather than SellerInvalid.
                            var makePayment2Order = context.MakePayment2Order.FirstOrDefault(p =>
                                p.ItemID == orderItem.ItemId
                                && p.MakePaymentStatuId == (byte)MakePaymentStatuId.NotPayment
                                && p.MakePaymentTypeId == (byte)MakePaymentTypeId.BulkServiceFee);
                            if (makePayment2Order != null)
                            {
                                makePayment2Order.MakePaymentStatuId = (byte)MakePaymentStatuId.PaySuccess;
                                makePayment2Order.OperationTime = DateTime.Now;
                                makePayment2Order.OperationById = MellatecContext.Current.User.UserId;
                                makePayment2Order.OperationByName = MellatecContext.Current.User.NativeName;

                                // The fee rows come from the payment record's OrderID and ItemID,
                                // and again only the first one without a BalanceItemDetails entry
                                // is deleted.
                                var fee2Financedetails = context.OrderItem2FinanceDetails.Where(p =>
                                    p.OrderId == makePayment2Order.OrderID
                                    && p.ItemId == makePayment2Order.ItemID
                                    && p.FeeItem == (byte)FeeItemType.CustomerPurchaseFail).ToList();
                                OrderItem2FinanceDetails removeFeeUnAudit = null;
                                foreach (var fitem in fee2Financedetails)
                                {
                                    var balanceDetail = context.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                    if (balanceDetail == null)
                                    {
                                        removeFeeUnAudit = fitem;
                                        break;
                                    }
                                }

                                if (removeFeeUnAudit != null)
                                {
                                    context.OrderItem2FinanceDetails.DeleteObject(removeFeeUnAudit);
                                }
                            }
                            p_CustomerOrderItem.ItemId = orderItem.ItemId;
                            // Same remaining-quantity rule: Quantity 4 with 1 already returned
                            // produces a return line of 3.
                            p_CustomerOrderItem.ReturnQuantity = orderItem.Quantity -
                                                                 orderItem.ReturnOrderItems.Sum(p => p.ReturnQuantity);
                            p_CustomerOrderItem.ReturnReasonId = (byte)ReturnOrderReasonTypes.PurchasingInvalidReturn;
                            p_CustomerOrderItem.Price = orderItem.Price;
                            p_CustomerOrderItem.CustomerOrderId = orderItem.OrderId;
                            p_CustomerOrderItem.ShopId = orderItem.ShopId;
                            listCoi.Add(p_CustomerOrderItem);
                        }
                        
                        // WaitingType becomes PurchaseFail whether or not a return line was built
                        // above.
                        orderItem.WaitingType = (byte)OrderWaitingType.PurchaseFail;
                        orderItem.WaitingOperatingTime = DateTime.Now;
                        // Navigation collections filter in memory on tracked entities, so this
                        // item's status 204 from above already removes it from the status-6 count.
                        var list =
                            orderItem.CustomerOrder.CustomerOrderItems.Where(p =>
                                p.ShopId == orderItem.ShopId && p.Status == 6).ToList();
                        // Exactly one same-shop item left at status 6 triggers settlement of the
                        // shop-level fee: for example, three shop items at 6, one failed here,
                        // leaves two and skips this block.
                        if (list.Count == 1)
                        {
                            // The shop fee record must be unpaid and of type
                            // ShopFeeWhilePurchaseFail for this order and shop; it is also marked
                            // PaySuccess.
                            var makePayment2Withs =
                                context.MakePayment2Order.FirstOrDefault(p =>
                                    p.ShopID == orderItem.ShopId && p.OrderID == orderItem.OrderId
                                                                 && p.MakePaymentStatuId == (byte)MakePaymentStatuId
                                                                     .NotPayment
                                                                 && p.MakePaymentTypeId == (byte)MakePaymentTypeId
                                                                     .ShopFeeWhilePurchaseFail);
                            if (makePayment2Withs != null)
                            {
                                makePayment2Withs.MakePaymentStatuId = (byte)MakePaymentStatuId.PaySuccess;
                                makePayment2Withs.OperationTime = DateTime.Now;
                                makePayment2Withs.OperationById = MellatecContext.Current.User.UserId;
                                makePayment2Withs.OperationByName = MellatecContext.Current.User.NativeName;

                                var fee2Financedetails = context.OrderItem2FinanceDetails.Where(p =>
                                    p.OrderId == makePayment2Withs.OrderID
                                    && p.ShopId == makePayment2Withs.ShopID
                                    && p.FeeItem == (byte)FeeItemType.ShopPurchaseFail).ToList();
                                OrderItem2FinanceDetails removeFeeUnAudit = null;
                                // Only one unbalanced ShopPurchaseFail row is removed, matching
                                // the rule used for the item-level fee.
                                foreach (var fitem in fee2Financedetails)
                                {
                                    var balanceDetail =context.BalanceItemDetails.FirstOrDefault(p => p.FeeId == fitem.ID);
                                    if (balanceDetail == null)
                                    {
                                        removeFeeUnAudit = fitem;
                                        break;
                                    }
                                }

                                if (removeFeeUnAudit != null)
                                {
                                    context.OrderItem2FinanceDetails.DeleteObject(removeFeeUnAudit);
                                }
                            }
                        }
                        
                        var returnService = Mellatec.Kernel.GetService<IReturnService>();
                        List<FeeTruck> feeTrucks = new List<FeeTruck>();
                        // The return order is created on this context before saving; unlike
                        // CancelSupplyFeightOrder, an exception here is not caught and propagates
                        // with nothing saved.
                        feeTrucks = returnService.CreateReturnOrderWhilePurchasedByCs(context, orderItem.CustomerOrder, listCoi, ReturnOrderStatus.NoPass, ReturnOrderAuditStatus.NoPass, ReturnOrderTypes.PurchaseTypePlus);
                        // If SaveChanges reports no affected rows, the call ends with
                        // Common_NoChange and no fee trucks or status updates are made.
                        if (context.SaveChanges() > 0)
                        {
                            if (feeTrucks.Count > 0)
                            {
                                // Fee trucks returned by the return service are sent in one batch,
                                // and only after the save succeeds.
                                Mellatec.Kernel.GetService<IFinanceService>().BatchCreateFeeTruck(feeTrucks);
                            }
                            // The order status recalculation runs after the save, the same order
                            // as in the cancellation method.
                            Mellatec.Kernel.GetService<ICustomerOrderStatusManager>().Purchase(context,
                                orderItem.CustomerOrder, MellatecContext.Current.User.UserId, MellatecContext.Current.User.NativeName,DateTime.Now);
                            Mellatec.Kernel.GetService<IOrderStatusService>()
                                .UpdateCustomerOrderStatus(context, orderItem.CustomerOrder.UniqueId);
                            result.CustomerOrder = new CustomerOrder
                            {
                                OrderNo = orderItem.CustomerOrder.OrderNo
                            };
                        }
                        else
                            throw new MellatecException(Mellatec.MessageCodeConst.SystemId,
                                Mellatec.MessageCodeConst.ModelId_Common,
                                Mellatec.MessageCodeConst.Common_NoChange,
                                value.Language);
                    }
                    else
                    {
                        // The waiting path changes only WaitingType and its time; status,
                        // payments, fees and returns are left as they are.
                        orderItem.WaitingType = (byte)OrderWaitingType.WaitingReturnGoods;
                        orderItem.WaitingOperatingTime = DateTime.Now;
                        // The result of this save is not checked, so a call that changes nothing
                        // still returns the order number.
                        context.SaveChanges();

                        result.CustomerOrder = new CustomerOrder
                        {
                            OrderNo = orderItem.CustomerOrder.OrderNo
                        };
                    }
                   
               
            }
            return result;
        }
        #endregion

        #region 物流南派
        /// <summary>
        /// Reads package traces for one express number through a stored procedure; each returned
        /// row becomes one trace.
        /// </summary>
        public PackageTracesGetResponse GetPackageTraces(string expressNo, string language)
        {
            var result = new PackageTracesGetResponse();
            // The express number and language go to the procedure as parameters rather than being
            // built into the command text.
            SqlParameter[] param = new[]
            {
              new SqlParameter("@ExpressNo",expressNo),
              new SqlParameter("@Language",language)
            };
            // The ErpWcf database is queried; an express number with no rows gives an empty trace
            // list.
            DataTable ds = DB.GetData(DB.DataBase.ErpWcf, "dbo.[SDP_GetTransportPackageTraces]", param);
            foreach (DataRow row in ds.Rows)
            {
                // The single OperationTime column is split into a date string and a 24-hour time
                // string, both taken from the same parsed value.
                result.Traces.Add(new PackageTraces()
                {

                    OperationDate = DataTypeHelper.GetDateTime(row["OperationTime"]).ToString("yyyy-MM-dd"),
                    OperationTime = DataTypeHelper.GetDateTime(row["OperationTime"]).ToString("HH:mm:ss"),
                    WarehouseName = row["WareHouseName"].ToString(),
                    TraceMessage = row["typeName"].ToString()
                });
            }
            return result;
        }
        #endregion
        #region 异步查询多包裹物流
        /// <summary>
        /// 异步查询多包裹物流
        /// </summary>
        /// <param name="expressNo"></param>
        /// <param name="type">0:ems 1：国内快递 2：国际快递 3：国际转国内</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public Mellatec.Api.Response.Express.ExpressTracesResponse GetExpressTraces(string expressNo, int type, string language)
        {
            // Builds the response from the first table of the stored procedure's result set,
            // mapped onto OperationTraceResponse objects.
            var result = new Mellatec.Api.Response.Express.ExpressTracesResponse();
            SqlParameter[] param = new[]
            {
              new SqlParameter("@ExpressNo",expressNo),
              new SqlParameter("@DocumentType",type),
              new SqlParameter("@Language",language)
            };
            // DocumentType receives the type value unchanged; the method does not check its range.
            DataSet ds = DB.GetDataSet(DB.DataBase.ErpWcf, "dbo.[SDP_GetTransportExpressTraces]", param);
            // Only Tables[0] is read; any further result tables from the procedure are ignored.
            result.Trace = ds.Tables[0].ToList<Mellatec.Api.Response.Express.OperationTraceResponse>();

            return result;
        }
        #endregion
    }
}
