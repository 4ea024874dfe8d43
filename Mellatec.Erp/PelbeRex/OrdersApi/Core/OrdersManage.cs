/*
 * Validates, cancels, confirms receipt of, and creates customer orders in the ERP database, and
 * mirrors some of these changes into a separate seller database. Order creation splits the
 * requested items by MallId among order sources. It builds one order for each non-empty group in a
 * shared context, then saves once so the reply can list every order number. Cancellation and
 * receipt confirmation both load the order by order id and customer, reject states the business
 * rules forbid, and then update the ERP status. For certain flash-sale and group-buy sources they
 * also notify or update the seller side. Both public methods turn failures into error responses
 * through ApiUtils.FollowException instead of throwing them.
 */
using Pelberex.Shop.Data.SqlClient;
using PelbeRex.OrdersApi.Core.SellerOrderDto;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Notify;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Services;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using static PelbeRex.OrdersApi.Core.SellerOrderDto.SellerHttpUtils;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Request.CustomerOrderItem;
using ReturnOrderAuditTypes = Mellatec.Api.Enums.ReturnOrderAuditStatus;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 对订单进行查询及操作
    /// </summary>
    public partial class OrdersManage
    {
        List<RedisShoppingCart> carts;
        /// <summary>
        /// 验证提交的数据
        /// </summary>
        void VerifyData(CreateOrderRequest value)
        {
            // Any failure, including the MellatecException validation errors below, is logged at
            // fatal level and rethrown as a plain Exception that carries only the message text.
            try
            {
                using (var db = new ErpEntities())
                {
                    // RequireBoolean runs first, so the bool.Parse below gets a value already
                    // checked as boolean. When IsOneselfExtract is false, an address id is also
                    // required.
                    ParametersFilter.RequireBoolean(value.IsOneselfExtract, "IsOneselfExtract", value.Language);
                    // Upper bound on the number of OrderItems, read from the MaxItemCount app
                    // setting. GetInt is given 50 as the fallback.
                    int maxItemCount = DataTypeHelper.GetInt(WebConfigurationManager.AppSettings["MaxItemCount"], 50);
                    if (!bool.Parse(value.IsOneselfExtract))
                    {
                        ParametersFilter.RequireString(value.AddressId, "address_id", value.Language);
                    }
                    // OutId works as the caller's idempotency key. It must be present, and an
                    // existing CustomerOrders row with the same OutId rejects the request, so
                    // resubmitting the same request fails instead of creating a second order.
                    if (string.IsNullOrEmpty(value.OutId))
                    {
                        throw new MellatecException("请输入单号。该单号用于防止重复提交，必须唯一。");
                    }
                    if (db.CustomerOrders.FirstOrDefault(o => o.OutId == value.OutId) != null)
                    {
                        throw new MellatecException("单号" + value.OutId + "已经存在，请勿重复提交.");
                    }
                    // A null or empty Remark passes; otherwise it may be at most 500 characters.
                    if (!string.IsNullOrEmpty(value.Remark) && value.Remark.Length > 500)
                    {
                        throw new MellatecException(300, 255, 6, value.Language, new object[] { "Remark", "500" });
                    }
                    // An empty item list and a list longer than maxItemCount are both rejected.
                    // With the default of 50, for example, 50 items pass and 51 fail.
                    if (value.OrderItems.Count == 0)
                    {
                        throw new MellatecException(300, 77, 20, value.Language);
                    }
                    if (value.OrderItems.Count > maxItemCount)
                    {
                        throw new MellatecException(300, 77, 11, value.Language, maxItemCount);
                    }
                    // LabelMessage follows the same rule as Remark but with a 20-character limit.
                    if (!string.IsNullOrEmpty(value.LabelMessage) && value.LabelMessage.Length > 20)
                    {
                        throw new MellatecException(300, 255, 6, value.Language, "LabelMessage", "20");
                    }
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Fatal(ex.Message, ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 取消客户订单
        /// </summary>
        public CustomerOrderCancelResponse CancelCustomerOrder(string order_id, long customerid, string customername, string language, string cancelreasonTypeID)
        {
            long orderid=0;
            try
            {
                var result = new CustomerOrderCancelResponse();

                // A parse failure in RequireLong or RequireByte throws inside the try, so it comes
                // back as an error response.
                orderid = ParametersFilter.RequireLong(order_id, "order_id", language);

                //验证取消订单原因
                var intCancelreasonTypeID = ParametersFilter.RequireByte(cancelreasonTypeID, "cancelreasonTypeID", language);

                using (var db = new ErpEntities())
                {
                    // Matching on both customer id and order id limits cancellation to the
                    // customer's own order; any other id reports not found.
                    var order = db.CustomerOrders.FirstOrDefault(o => o.CustomerId == customerid && o.OrderId == orderid);
                    if (order == null)
                        throw new MellatecException(400, 177, 51, language);
                    // An order with source id 40 cannot be cancelled once PayAuditOn is set, which
                    // the message describes as a paid phone top-up.
                    if (order.CustomerOrderSourceId == 40 && order.PayAuditOn != null)
                        throw new MellatecException("手机充值订单付款成功后不能手动取消订单");

                    // bSell lists the sources whose orders also exist on the seller side. Such an
                    // order is blocked when PaymentTypeId is 1 and its status has reached
                    // PATMENTS_SUCCESSED or beyond. After a successful cancel, the seller-side
                    // cancel is triggered for these sources.
                    byte[] bSell = new byte[] { (byte)CustomerOrderSources.MiaoSha, (byte)CustomerOrderSources.TuanGou, (byte)CustomerOrderSources.KuaiQiang, (byte)CustomerOrderSources.BuyOneFree };
                    if (bSell.Contains(order.CustomerOrderSourceId) && order.PaymentTypeId == 1 && order.Status >= (byte)CustomerOrderStatus.PATMENTS_SUCCESSED)
                    {
                        throw new MellatecException("等待发货的在线付款订单不能取消。");
                    }

                    // For website 1032, a status-5 order can only be cancelled within 30 minutes
                    // of PayAuditOn. An order audited at 10:00 and cancelled at 10:31 is rejected.
                    // A null PayAuditOn makes the comparison false, so it does not block.
                    if (order.WebsiteId == 1032 && order.Status == 5 && DateTime.Now.AddMinutes(-30) > order.PayAuditOn)
                        throw new MellatecException("已付款订单取消订单失败, 超过取消时间");

                    // The order service does the actual cancel by UniqueId, and a false return
                    // becomes error 400/177/52.
                    var service = Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                    if (!service.CancelCustomerOrder(order.UniqueId, customerid, true, intCancelreasonTypeID))
                    {
                        throw new MellatecException(400, 177, 52, language);
                    }
                    else
                    {
                        // The seller-side cancel runs only after the ERP cancel has succeeded. It
                        // passes the order number, the customer and the reason id.
                        if (bSell.Contains(order.CustomerOrderSourceId))
                        {
                            SellerHttpUtils.CancelOrder(new CancelShopOrderInput { OrderNo = order.OrderNo, CustomerId = order.CustomerId, CustomerName = order.CustomerName, CancelReasonTypeID = intCancelreasonTypeID });
                        }
                    }
                }

                // No fields are set on result here; success is signalled by returning without an
                // error.
                return result;
            }
            catch (Exception ex)
            {
                return Mellatec.Portal.ApiClient.Helpers.ApiUtils.FollowException<CustomerOrderCancelResponse>(ex);
            }
        }

        /// <summary>
        /// 确认收货内部方法
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="order_id">订单ID</param>
        /// <param name="language">语言包标识</param>
        /// <returns>CustomerOrderConfirmReceiptResponse动态数据集合</returns>
        public CustomerOrderConfirmReceiptResponse ConfirmReceipt(long customer_id, string order_id, String language)
        {
            //将订单号转化为长整数
            var orderId = ParametersFilter.RequireLong(order_id, "order_id", language);
            // The order_id parse above sits outside this try, so an unparsable id throws to the
            // caller instead of becoming an error response.
            try
            {
                // db holds the ERP orders and selledb holds the seller copies. Both are saved at
                // the end, and selledb only when db saved something.
                using (var db = new ErpEntities())
                using (var selledb = new PelbeRex_SellersEntities())
                {
                    var result = new CustomerOrderConfirmReceiptResponse();

                    //取得订单
                    var order = db.CustomerOrders.FirstOrDefault(o => o.OrderId == orderId && o.CustomerId == customer_id);
                    if (order == null)
                    {
                        throw new MellatecException(400, 177, 51, order_id.ToString());
                    }

                    // Every item with positive quantity must have reached at least POST status.
                    // The first item that has not blocks confirmation and is named, with its
                    // quantity, in the error.
                    var noConfirmOrderItem = order.CustomerOrderItems.FirstOrDefault(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.POST);
                    if (noConfirmOrderItem != null)
                    {
                        throw new MellatecException(300, 78, 1, noConfirmOrderItem.GoodsName, noConfirmOrderItem.Quantity);
                    }

                    // At least one positive-quantity item must still be below
                    // ORIGINAL_REFUND_SUCCESS; otherwise there is nothing left to confirm.
                    var activeOrderItem = order.CustomerOrderItems.FirstOrDefault(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.ORIGINAL_REFUND_SUCCESS);
                    if (activeOrderItem == null)
                    {
                        throw new MellatecException(300, 78, 3, language);
                    }

                    // An undeleted return order for this order number whose audit state is still
                    // Uncommitted blocks confirmation. The error reports its creation time and
                    // return number.
                    var returnOrder = db.ReturnOrders.FirstOrDefault(o => o.CustomerOrderNo == order.OrderNo && o.DeletionStateCode == 0 && o.ReturnOrderAuditId == (byte)ReturnOrderAuditTypes.Uncommitted);
                    if (returnOrder != null)
                    {
                        throw new MellatecException(300, 78, 2, order.OrderNo, returnOrder.CreatedOn, returnOrder.ReturnOrderNo);
                    }

                    // These changes are made on tracked entities and are only written by
                    // SaveChanges below, so any throw before that point leaves both databases
                    // unchanged.
                    order.Status = (byte)CustomerOrderStatus.CUSTOMER_CONFIRM_RECEIPT;
                    order.ModifiedById = MellatecContext.Current.User.UserId;
                    order.ModifiedByName = MellatecContext.Current.User.NativeName;
                    order.ModifiedOn = DateTime.Now;
                    order.orderConfirmOn = DateTime.Now;

                    // Uses the same filter as activeOrderItem, so items is non-empty at this
                    // point.
                    var items = order.CustomerOrderItems.Where(o => o.Quantity > 0 && o.Status < (byte)CustomerOrderItemStatus.ORIGINAL_REFUND_SUCCESS).ToList();
                    Pelberex.Shop.Data.SqlClient.Orders sellerorder = null;
                    List<OrderItems> selleritems = null;
                    // Only TuanGou and MiaoSha orders get their seller copy updated here, a
                    // narrower set than bSell in cancellation. First throws when no seller order
                    // has this number, and that surfaces as an error response.
                    if (new byte[] { (byte)CustomerOrderSources.TuanGou, (byte)CustomerOrderSources.MiaoSha }.Contains(order.CustomerOrderSourceId))
                    {
                        sellerorder = selledb.Orders.First(p => p.OrderNo == order.OrderNo);
                        selleritems = sellerorder.OrderItems.ToList();
                        // The shop notification runs on a background task that is not awaited. It
                        // may run before or after the saves below, and its failures are only
                        // logged at info level.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                #region 使用线程进行对用户通知
                                MessageImportDoEntity info = new MessageImportDoEntity();
                                List<MessageImportDoEntity> sendlist = new List<MessageImportDoEntity>();
                                // The PushMsg app setting gives the endpoint that receives the
                                // JSON list.
                                string nurl = System.Web.Configuration.WebConfigurationManager.AppSettings["PushMsg"];
                                info = new MessageImportDoEntity();
                                info.SendTypeId = "1"; //默认添加站内信
                                info.UserToId = sellerorder.ShopId.ToString();
                                info.SiteID = 9;
                                info.data = new List<MesssageImportData>();
                                // SendTypeId is treated as a comma-separated list, and one data
                                // entry is built for each listed type. With the fixed value "1",
                                // the loop runs once.
                                for (int i = 0; i < info.SendTypeId.Split(',').Count(); i++)
                                {
                                    MesssageImportData sendtypedata = new MesssageImportData();
                                    sendtypedata.SendTypeId = int.Parse(info.SendTypeId.Split(',')[i].ToString());
                                    sendtypedata.TemplateId = 1160058;
                                    sendtypedata.language = "CN";
                                    sendtypedata.Is_Run = 0;
                                    sendtypedata.Executiontime = DateTime.Now;
                                    sendtypedata.TemplateInforData = string.Format("{0}", sellerorder.OrderNo);//如果语言包有变量的需要传变量 多个以#隔开
                                    info.data.Add(sendtypedata);
                                }
                                sendlist.Add(info);
                                string msgJson = JsonConvert.SerializeObject(sendlist);
                                var httpClient = new HttpClient();
                                HttpContent streamcontent = new StringContent(msgJson);
                                streamcontent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                // Reading Result blocks the background task until the HTTP reply
                                // arrives. The reply is not inspected, so only exceptions raised
                                // by the request itself reach the catch.
                                var resultMsg = httpClient.PostAsync(nurl, streamcontent);
                                var responeMsg = resultMsg.Result;
                                #endregion
                            }
                            catch (Exception ee)
                            {
                                Mellatec.Trace.ServerSide.Instance.Info(ee.Message);
                            }
                        });
                    }

                    // Each remaining item moves to CUSTOMER_CONFIRM_RECEIPT. For seller orders,
                    // the seller item whose OutItemId equals the ERP item's UniqueId gets
                    // ItemStatusId 15. First throws if no such seller item exists.
                    items.ForEach(p =>
                    {
                        p.Status = (byte)CustomerOrderItemStatus.CUSTOMER_CONFIRM_RECEIPT;
                        p.ModifiedById = MellatecContext.Current.User.UserId;
                        p.ModifiedByName = MellatecContext.Current.User.NativeName;
                        p.ModifiedOn = DateTime.Now;

                        if (selleritems != null)
                        {
                            var sellerItem = selleritems.First(o => o.OutItemId == p.UniqueId);
                            sellerItem.LastModificationTime = DateTime.Now;
                            sellerItem.LastModifierUserId = MellatecContext.Current.User.UserId;
                            sellerItem.ItemStatusId = 15;
                        }
                    });

                    if (sellerorder != null)
                    {
                        // The seller order takes the lowest status among its items, so it reaches
                        // 15 only when every seller item has. Seller items that were not matched
                        // above can hold it lower.
                        sellerorder.OrderStatusId = selleritems.Min(s => s.ItemStatusId);
                        var operationRecord = new OrderOperationRecords
                        {
                            Id = Guid.NewGuid(),
                            OrderId = sellerorder.OrderId,
                            StatuId = sellerorder.OrderStatusId,
                            OperationTime = DateTime.UtcNow,
                            OperationByName = MellatecContext.Current.User.NativeName
                        };
                        selledb.OrderOperationRecords.AddObject(operationRecord);
                        // A delivery-status record is added only when the seller order has at
                        // least one delivery detail.
                        if (sellerorder.OrderDeliveryDetails.FirstOrDefault() != null)
                        {
                            var operationDeliveryRecord = new OrderOperationDeliveryRecords
                            {
                                Id = Guid.NewGuid(),
                                OrderId = sellerorder.OrderId,
                                DeliveryStatusId = (byte)DeliveryStatus.ConfirmReceipt,
                                OrderStatuId = (byte)OrderStatu.ConfirmReceipt,
                                OperationTime = DateTime.UtcNow,
                                OperationByName = MellatecContext.Current.User.NativeName
                            };
                            selledb.OrderOperationDeliveryRecords.AddObject(operationDeliveryRecord);
                        }
                    }

                    // ERP is saved first. The seller context is saved second, and only when the
                    // ERP save wrote at least one row; the response order is filled only in that
                    // case.
                    if (db.SaveChanges() > 0)
                    {
                        selledb.SaveChanges();
                        // ModifiedOn was assigned above, so Value is non-null here.
                        result.Order = new CustomerOrder { Country = order.Country, OrderNo = order.OrderNo, CreatedOn = order.CreatedOn, ModifiedOn = order.ModifiedOn.Value };
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                return Mellatec.Portal.ApiClient.Helpers.ApiUtils.FollowException<CustomerOrderConfirmReceiptResponse>(ex);
            }
        }

        /// <summary>
        /// Builds up to three orders from one request, one for each of JingPinTuanGou, MiaoSha and
        /// MallEnCharge, all through the same db context. It reports their order numbers only after
        /// a single save.
        /// </summary>
        CustomerOrderAddResponse CreateCustomerOrderByBuyerOrder(CreateOrderRequest value, Mellatec.Api.Domain.CustomerLoginAccount user)
        {
            // Both flags must parse as booleans before any order is built, and they are passed
            // unchanged to every source.
            bool isOneselfExtract = ParametersFilter.RequireBoolean(value.IsOneselfExtract, "IsOneselfExtract", value.Language);
            bool isFreightDelayCharge = ParametersFilter.RequireBoolean(value.IsFreightDelayCharge, "IsFreightDelayCharge", value.Language);
            var catetoryService = Kernel.GetService<ICategoryService>();
            var result = new CustomerOrderAddResponse();
            using (var db = new ErpEntities())
            {
                string strOrderNo = string.Empty;

                //精品团购，卖多多
                var buyerOrder = GetCustomerOrderBySource(CustomerOrderSources.JingPinTuanGou, value, isOneselfExtract, isFreightDelayCharge, user, db);
                //绩优自营
                var moShen = GetCustomerOrderBySource(CustomerOrderSources.MiaoSha, value, isOneselfExtract, isFreightDelayCharge, user, db);
                //绩优充值
                var mallEncharge = GetCustomerOrderBySource(CustomerOrderSources.MallEnCharge, value, isOneselfExtract, isFreightDelayCharge, user, db);
                // Order numbers are read only after this one SaveChanges writes at least one row;
                // otherwise result carries no CustomerOrder.
                if (db.SaveChanges() > 0)
                {
                    result.CustomerOrder = new CustomerOrder();
                    var realOrders = new List<Mellatec.Data.SqlClient.CustomerOrder>();
                    if (buyerOrder != null)
                        realOrders.Add(buyerOrder);
                    if (moShen != null)
                        realOrders.Add(moShen);
                    if (mallEncharge != null)
                        realOrders.Add(mallEncharge);
                    // With two or more orders, each number is bracketed and the results are
                    // comma-joined, so orders A and B give "[A],[B]". With exactly one order, its
                    // plain number is used.
                    if (realOrders.Count > 1)
                    {
                        realOrders.ForEach(d =>
                        {
                            strOrderNo += string.Format("[{0}],", d.OrderNo);
                        });
                        strOrderNo = strOrderNo.TrimEnd(',');
                    }
                    else
                    {
                        if (buyerOrder != null)
                        {
                            strOrderNo = buyerOrder.OrderNo;
                        }
                        else if (moShen != null)
                        {
                            strOrderNo = moShen.OrderNo;
                        }
                        else if (mallEncharge != null)
                        {
                            strOrderNo = mallEncharge.OrderNo;
                        }
                    }
                    result.CustomerOrder.OrderNo = strOrderNo;
                }
            }
            return result;
        }

        /// <summary>
        /// Selects the request items that belong to one source by comparing each item's MallId with
        /// the fixed WarehouseId. It builds an order from those items through CreateCustomerOrder,
        /// or returns null when none match.
        /// </summary>
        Mellatec.Data.SqlClient.CustomerOrder GetCustomerOrderBySource(CustomerOrderSources sources, CreateOrderRequest value, bool isOneselfExtract, bool isFreightDelayCharge, Mellatec.Api.Domain.CustomerLoginAccount user, ErpEntities db)
        {
            var buyerOrderItems = new List<CustomerOrderItem>();

            // Items whose MallId equals this value are taken for both MiaoSha and MallEnCharge.
            // All other items go to JingPinTuanGou.
            Int64 WarehouseId = 116074;

            if (sources == CustomerOrderSources.JingPinTuanGou)//精品团购、
            {
                buyerOrderItems = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) != WarehouseId).ToList();
            }
            else if (sources == CustomerOrderSources.MiaoSha)//绩优直播
            {
                buyerOrderItems = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) == WarehouseId).ToList();
            }
            else if (sources == CustomerOrderSources.MallEnCharge)//绩优自营充值
            {
                buyerOrderItems = value.OrderItems.Where(d => Convert.ToInt32(d.MallId) == WarehouseId).ToList();
            }


            // Returning null lets the caller skip a source that has no items. Any source other
            // than the three handled above leaves the list empty and also yields null.
            if (buyerOrderItems.Count == 0)
            {
                return null;
            }
            else
            {
                return CreateCustomerOrder(sources, value, buyerOrderItems, isOneselfExtract, isFreightDelayCharge, user, db);
            }

        }
    }
}
