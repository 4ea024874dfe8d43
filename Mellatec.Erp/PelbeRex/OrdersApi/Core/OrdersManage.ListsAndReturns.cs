/*
 * Serves a member's order list, marks orders and items that have after-sale records, edits label
 * and priority-delivery fields on one order, and creates and lists return orders. The list methods
 * call stored procedures that return several result sets: orders, their items and a total count,
 * read by position. GetCustomerOrdersList then hands the mapped orders to
 * CorrectAfterSaleFlagsFromDb. That method queries the sale-service database for after-sale orders
 * and their items, maps those items to customer items through the sellers database, and sets
 * HaveAfterSale on matching orders and items. Return creation limits the quantity by what earlier
 * return items of the same order item already claim.
 */
using PelbeRex.Orders.Core;
using Pelberex.Shop.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using DeleteionState = Mellatec.Api.DeletionStateCode;
using AfterSaleOrderState = Mellatec.Api.Enums.ShopSaleStatu;

namespace PelbeRex.OrdersApi.Core
{
    public partial class OrdersManage
    {
        /// <summary>
        /// Sort order, page size and page index are required numbers. Status and source are parsed
        /// only when non-empty; an empty value leaves the parameter null. The other filters go to
        /// the procedure as given.
        /// </summary>
        public CustomerOrdersListGetResponse GetCustomerOrdersList(string customer_id, string date_from, string date_to, string status_id, string page_size, string page_index, string order_by, string sort_order, string order_sources, string Language, string orderNo, string keys,string shopid)
        {
            var response = new CustomerOrdersListGetResponse();
            var intsort_order = ParametersFilter.RequireInt32(sort_order, "sort_order", Language);
            var intpage_size = ParametersFilter.RequireInt32(page_size, "page_size", Language);
            var intpage_index = ParametersFilter.RequireInt32(page_index, "page_index", Language);
            byte? byte_status_id = null;
            byte? byte_order_sources = null;
            if (!string.IsNullOrEmpty(status_id))
            {
                byte_status_id = ParametersFilter.RequireByte(status_id, "status_id", Language);
            }
            if (!string.IsNullOrEmpty(order_sources))
            {
                byte_order_sources = ParametersFilter.RequireByte(order_sources, "order_sources", Language);
            }

            SqlParameter[] param = {
		        	new SqlParameter("@OrderfldName", order_by),
		        	new SqlParameter("@PageSize", intpage_size),
                    new SqlParameter("@PageIndex", intpage_index),
                    new SqlParameter("@OrderType", intsort_order),
		        	new SqlParameter("@CustomerID", customer_id),
		        	new SqlParameter("@FromDate", date_from),
		        	new SqlParameter("@ToDate", date_to),
		        	new SqlParameter("@CustomerOrderSourceId",byte_order_sources),
		        	new SqlParameter("@Status", byte_status_id),
                    new SqlParameter("@Language", Language),
                    new SqlParameter("@CustomerOrderNo", orderNo),
                    new SqlParameter("@Keys", keys),
                    new SqlParameter("@ShopId", shopid)
            };

            var ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Erp, "dbo.GetCustomerOrderList", param);
            // Result sets are read by position: table 0 holds orders, table 1 holds items for the
            // mapping of each order row, table 2 holds the total count in its first cell, and
            // table 3 holds the status list. An empty table 2 throws here.
            response.TotalRecordsCount = int.Parse(ds.Tables[2].Rows[0][0].ToString());
            response.StatusList = DataTableToEntity.GetStatusList(ds.Tables[3]);

            List<CustomerOrder> customerOrderList = new List<CustomerOrder>();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                CustomerOrder customerOrder = DataTableToEntity.GetCustomerOrderToDataRow(row, ds.Tables[1], Language);
                customerOrderList.Add(customerOrder);
            }
            // After-sale flags are set after every order is mapped, so they are applied on top of
            // whatever the mapping put into HaveAfterSale.
            CorrectAfterSaleFlagsFromDb(customerOrderList);
            response.Orders = customerOrderList;
            return response;
        }

        /// <summary>
        /// Runs three lookups in a chain: active after-sale orders by order number, then their item
        /// ids, then the sellers' order items that give customer item ids. Order-level flags are
        /// set before the item lookups, so an early return after that point still leaves them set.
        /// </summary>
        private static void CorrectAfterSaleFlagsFromDb(List<CustomerOrder> orders)
        {
            if (orders == null || orders.Count == 0)
            {
                return;
            }

            // Only distinct, non-empty order numbers are queried. If none remain, the method
            // returns before CorrectAfterSaleFlags runs, so HaveAfterSale is not defaulted to "0"
            // in that case.
            var orderNos = orders.Select(p => p.OrderNo).Where(p => !string.IsNullOrEmpty(p)).Distinct().ToList();
            if (orderNos.Count == 0)
            {
                return;
            }

            using (var saleerp = new PelbeRex_SaleServiceEntities())
            {
                // After-sale orders in the cancelled state are excluded. An order whose only
                // after-sale record is cancelled is therefore not flagged. Each after-sale Id is
                // kept for the item lookup below.
                var activeAfterSales = saleerp.AfterSaleOrders
                    .Where(p => orderNos.Contains(p.OrderNo) && p.StatuId != (byte)AfterSaleOrderState.取消)
                    .Select(p => new { p.Id, p.OrderNo })
                    .ToList();

                CorrectAfterSaleFlags(orders, activeAfterSales.Select(p => p.OrderNo));

                var saleOrderIds = activeAfterSales.Select(p => p.Id).ToList();
                if (saleOrderIds.Count == 0)
                {
                    return;
                }

                // ItemUniqueId values from the after-sale items are matched against ItemId in the
                // sellers' OrderItems. The OutItemId of each match is then compared with the
                // customer items' UniqueId.
                var saleItemIds = saleerp.AfterSaleOrderItems
                    .Where(p => saleOrderIds.Contains(p.SaleOrderId))
                    .Select(p => p.ItemUniqueId)
                    .Distinct()
                    .ToList();
                if (saleItemIds.Count == 0)
                {
                    return;
                }

                using (var Shop = new PelbeRex_SellersEntities())
                {
                    var activeAfterSaleItemIds = Shop.OrderItems
                        .Where(p => saleItemIds.Contains(p.ItemId))
                        .Select(p => p.OutItemId)
                        .Distinct()
                        .ToList();

                    // Only item-level flags change here. An item is marked only when its UniqueId
                    // matches an OutItemId found in the sellers' data.
                    CorrectAfterSaleItemFlags(orders, activeAfterSaleItemIds);
                }
            }
        }

        /// <summary>
        /// Sets HaveAfterSale to "1" on an order when its ShopId is in the given set, its
        /// PaymentTypeId is 2 and its status is cancelled. Null orders are skipped. An empty flag
        /// becomes "0" even for orders with no ShopId. Duplicate shop ids collapse in the set.
        /// </summary>
        public static void CorrectOnlineStoreCodAfterSaleFlags(IEnumerable<CustomerOrder> orders, IEnumerable<long> onlineStoreShopIds)
        {
            if (orders == null || onlineStoreShopIds == null)
            {
                return;
            }

            var shopIdSet = new HashSet<long>(onlineStoreShopIds);
            foreach (var order in orders)
            {
                if (order == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(order.HaveAfterSale))
                {
                    order.HaveAfterSale = "0";
                }

                if (!order.ShopId.HasValue)
                {
                    continue;
                }

                if (shopIdSet.Contains(order.ShopId.Value) && order.PaymentTypeId == 2 && order.StatusId == (byte)CustomerOrderStatus.已取消)
                {
                    order.HaveAfterSale = "1";
                }
            }
        }
        /// <summary>
        /// Only raises flags and never clears them. For example, order A with a null flag and order
        /// B with "0", given active numbers ["B"], end as A "0" and B "1". An order that already
        /// holds "1" keeps it even when it is not in the list. Empty numbers are dropped from the
        /// set first.
        /// </summary>
        public static void CorrectAfterSaleFlags(IEnumerable<CustomerOrder> orders, IEnumerable<string> activeAfterSaleOrderNos)
        {
            if (orders == null || activeAfterSaleOrderNos == null)
            {
                return;
            }

            var orderNoSet = new HashSet<string>(activeAfterSaleOrderNos.Where(p => !string.IsNullOrEmpty(p)));
            foreach (var order in orders)
            {
                if (order == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(order.HaveAfterSale))
                {
                    order.HaveAfterSale = "0";
                }

                if (orderNoSet.Contains(order.OrderNo))
                {
                    order.HaveAfterSale = "1";
                }
            }
        }

        /// <summary>
        /// Unlike the order-level pass, items get no "0" default. An unmatched item keeps whatever
        /// value it already had. Orders with a null ResponseList are skipped.
        /// </summary>
        private static void CorrectAfterSaleItemFlags(IEnumerable<CustomerOrder> orders, IEnumerable<Guid> activeAfterSaleItemIds)
        {
            if (orders == null || activeAfterSaleItemIds == null)
            {
                return;
            }

            var itemIdSet = new HashSet<Guid>(activeAfterSaleItemIds);
            foreach (var orderItem in orders.Where(p => p != null && p.ResponseList != null).SelectMany(p => p.ResponseList))
            {
                if (orderItem == null)
                {
                    continue;
                }

                if (itemIdSet.Contains(orderItem.UniqueId))
                {
                    orderItem.HaveAfterSale = "1";
                }
            }
        }

        /// <summary>
        /// Removes the control characters 0x00 to 0x08, 0x0B, 0x0C and 0x0E to 0x1F, which XML 1.0
        /// does not allow. Tab, line feed and carriage return are kept. A null input makes
        /// Regex.Replace throw.
        /// </summary>
        private string ClearUnSaveXmlCharacters(string input)
        {
            var regex = new Regex(@"[\x00-\x08]|[\x0B-\x0C]|[\x0E-\x1F]");
            return regex.Replace(input, string.Empty);
        }

        /// <summary>
        /// 创建订单标签
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrderAddResponse CreateLabelFees(CreateLabelFeesRequest value)
        {
            var response = new CustomerOrderAddResponse();

            // The limit of 20 characters is checked before the database is opened. LabelMessage
            // must not be null, since its Length is read directly.
            if (value.LabelMessage.Length > 20)
            {
                throw new MellatecException(300, 255, 6, value.Language, "LabelMessage", 20);
            }
            using (var erp = new ErpEntities())
            {
                // First throws when no order has this id. Only LabelMessage changes; LabelFee is
                // left as it was.
                var customerOrder = erp.CustomerOrders.First(p => p.OrderId == value.OrderID);
                customerOrder.LabelMessage = value.LabelMessage;
                erp.SaveChanges();
                response.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder { OrderNo = customerOrder.OrderNo };
            }
            return response;
        }
        public CustomerOrderGetResponse CancelLabelFees(long orderid)
        {
            var response = new CustomerOrderGetResponse();
            using (var erp = new ErpEntities())
            {
                // Cancelling clears both the label message and the label fee in one save.
                var customerOrder = erp.CustomerOrders.First(p => p.OrderId == orderid);
                customerOrder.LabelMessage = null;
                customerOrder.LabelFee = null;
                erp.SaveChanges();
                response.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder { OrderNo = customerOrder.OrderNo };
            }
            return response;
        }


        public CustomerOrderGetResponse PriorityDeliveringDay(PriorityDeliveringDayRequest value)
        {
            CustomerOrderGetResponse response = new CustomerOrderGetResponse();

            // A value of 0 is rejected. A non-zero value can be set only once: an order that
            // already has a PriorityDeliveringDay gets an error, and the stored value is not
            // overwritten.
            if (value.PriorityDeliveringDay == 0)
            {
                throw new MellatecException(300, 101, 7, value.Language);
            }

            using (var erp = new ErpEntities())
            {
                var customerOrder = erp.CustomerOrders.First(p => p.OrderId == value.OrderID);
                if (customerOrder.PriorityDeliveringDay.HasValue)
                {
                    throw new MellatecException(100, 101, 6, customerOrder.OrderNo, value.Language);
                }
                else
                {
                    customerOrder.PriorityDeliveringDay = value.PriorityDeliveringDay;
                    erp.SaveChanges();
                    response.CustomerOrder = new Mellatec.Api.Domain.CustomerOrder
                    {
                        OrderNo = customerOrder.OrderNo
                    };
                }
            }
            return response;
        }

        /// <summary>
        /// 创建退货单
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="value"></param>
        /// <returns></returns>

        public ReturnOrderCreateResponse CreateReturnOrder(long customerid, CreateReturnOrderRequest value)
        {
            using (var erp = new ErpEntities())
            {
                var response = new ReturnOrderCreateResponse();
                // The order is looked up by both id and customer, so an order id belonging to
                // another customer does not match.
                var coder = erp.CustomerOrders.Where(p => p.OrderId == value.OrderId && p.CustomerId == customerid).FirstOrDefault();
                var orderitem = coder.CustomerOrderItems.First(p => p.ItemId == value.ItemId);
                // The nullable cast makes Sum return null instead of throwing when there are no
                // earlier return items; null is then taken as 0. Every existing return item for
                // this order item counts, whatever its status. Example: quantity 5 with 3 already
                // returned rejects a request for 3 (6 > 5) and accepts a request for 2 (5).
                var returnedQty = erp.ReturnOrderItems.Where(p => p.CustomerOrderItemId == orderitem.ItemId).Sum(p => (int?)p.ReturnQuantity) ?? 0;
                if (returnedQty + value.Qty > orderitem.Quantity)
                {
                    throw new MellatecException(100, 101, 8, coder.OrderNo, value.Language);
                }
                // Receiver data is copied from the order. An empty mobile becomes "0". WarehouseId
                // and ShopId are read with .Value, so a null in either throws. Both the status and
                // the audit state start as pending.
                var return_order = new ReturnOrder()
                {
                    ReturnOrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", Mellatec.Data.SqlClient.DB.DataBase.Erp),
                    ReceiverName = coder.ReceiverName,
                    ReceiverAddress = coder.Address,
                    ReceiverDistrict = coder.DistrictId,
                    ReceiverMobile = !string.IsNullOrEmpty(coder.Mobile) ? coder.Mobile : "0",
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    UniqueId = Guid.NewGuid(),
                    ReturnOrderStatuId = (byte)ReturnOrderState.待审核,
                    ReturnOrderAuditId = (byte)ReturnOrderState.待审核,
                    ReturnOrderTypeId = value.ReturnTypeId,
                    DeletionStateCode = (byte)DeleteionState.Normal,
                    WarehouseId = coder.WarehouseId.Value,
                    WebsiteId = coder.WebsiteId,
                    ShopId = orderitem.ShopId.Value,
                    CustomerCode = coder.CustomerCode,
                    CustomerOrderNo = coder.OrderNo
                };
                // Each return order gets exactly one item. RefundReasonId takes the same
                // ReturnTypeId that sets the return order's type.
                var returnitems = new ReturnOrderItem()
                {

                    PurchaseItemId = null,
                    CustomerOrderItemId = orderitem.ItemId,
                    ReturnQuantity = value.Qty,
                    UniqueId = Guid.NewGuid(),
                    RefundReasonId = value.ReturnTypeId,
                    ReturnRemark = value.Remark,
                    RemarkImg1 = value.RemarkImg1,
                    RemarkImg2 = value.RemarkImg2,
                    RemarkImg3 = value.RemarkImg3,
                    RemarkImg4 = value.RemarkImg4,
                    RemarkImg5 = value.RemarkImg5
                };
                return_order.ReturnOrderItems.Add(returnitems);


                erp.ReturnOrders.AddObject(return_order);
                // ReturnOrder in the response is filled only when the save wrote rows; otherwise
                // the response comes back empty.
                if (erp.SaveChanges() > 0)
                {
                    response.ReturnOrder = new Mellatec.Api.Domain.ReturnOrder { ReturnOrderNo = return_order.ReturnOrderNo };
                }
                return response;
            }
        }

        /// <summary>
        /// 查询退货单的订单详情
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="itemid"></param>
        /// <returns></returns>
        public CustomerOrderGetResponse GetCanReturnOrder(long customerid, string itemid)
        {
            var response = new CustomerOrderGetResponse();
            using (var erp = new ErpEntities())
            {
                // Int64.Parse throws for a non-numeric itemid. The item must belong to an order of
                // this customer, or First throws.
                Int64 u_itemid = Int64.Parse(itemid);
                var orderitem = erp.CustomerOrderItems.First(p => p.ItemId == u_itemid && p.CustomerOrder.CustomerId == customerid);
                Mellatec.Api.Domain.CustomerOrder customerorder = new Mellatec.Api.Domain.CustomerOrder();
                customerorder.CustomerOrderId = orderitem.OrderId;
                customerorder.OrderNo = orderitem.CustomerOrder.OrderNo;
                customerorder.ResponseList = new List<CustomerOrderItem>
                {
                    new CustomerOrderItem
                    {
                    // ReturnAmount is the price plus the purchase service fees, for example 10.00
                    // + 0.50 = 10.50.
                    ItemId=orderitem.ItemId,
                    Weburl=orderitem.GoodsURL,
                    Product=orderitem.GoodsName,
                    ImagePath=orderitem.GoodsImgURL,
                    ReturnAmount=orderitem.Price+orderitem.PurchaseServiceFees,
                    Quantity=orderitem.Quantity
                    }
                };
                response.CustomerOrder = customerorder;
                return response;
            }
        }

        /// <summary>
        /// 可发起退货单的订单列表
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrdersListGetResponse GetCanReturnOrders(long customerid, ReturnOrderGetRequest value)
        {
            CustomerOrdersListGetResponse response = new CustomerOrdersListGetResponse();

            SqlParameter[] param = {
                   new SqlParameter("@PageIndex", value.page_index),
                   new SqlParameter("@CustomerID", customerid),
                   new SqlParameter("@FromDate", value.date_from),
                   new SqlParameter("@ToDate", value.date_to),
                   new SqlParameter("@KeyWord", value.keyword),
                   new SqlParameter("@Language",value.Language)

            };

            // Table 0 holds the orders, table 1 holds all their items and table 2 holds the count.
            // Items are assigned to orders by OrderId in GetReturn2OrderItem.
            var Dataset = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Customers, "dbo.GetCanReturnOrderList", param);
            var Canreturnorders = Dataset.Tables[0];
            var Canreturnorderitem = Dataset.Tables[1];
            response.TotalRecordsCount = int.Parse(Dataset.Tables[2].Rows[0][0].ToString());

            response.Orders = new List<CustomerOrder>();
            foreach (DataRow dr in Canreturnorders.Rows)
            {
                // OrderId is parsed twice from the same row: once for the id and once to pick this
                // order's items.
                Mellatec.Api.Domain.CustomerOrder customerorder = new Mellatec.Api.Domain.CustomerOrder
                {
                    CustomerOrderId = long.Parse(dr["OrderId"].ToString()),
                    OrderNo = dr["OrderNo"].ToString(),
                    CreatedOn = DateTime.Parse(dr["CreatedOn"].ToString()),
                    ResponseList = GetReturn2OrderItem(long.Parse(dr["OrderId"].ToString()), Canreturnorderitem),
                };
                response.Orders.Add(customerorder);
            }
            return response;
        }
        /// <summary>
        /// 获取可退货的商品详情
        /// </summary>
        /// <param name="OrderId"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private List<CustomerOrderItem> GetReturn2OrderItem(Int64 OrderId, DataTable dt)
        {
            List<CustomerOrderItem> orderitem = new List<CustomerOrderItem>();
            foreach (DataRow dr in dt.Rows)
            {
                // Each call scans every item row and keeps those with a matching OrderId. Building
                // the whole list therefore takes time proportional to orders times items.
                if (Convert.ToInt64(dr["OrderId"]) == OrderId)
                {
                    // An image path containing "http" anywhere is kept as is. Any other path gets
                    // "https:" put in front, so a path starting with "//" becomes an https
                    // address.
                    CustomerOrderItem returnorder = new CustomerOrderItem
                    {
                        ItemId = Convert.ToInt64(dr["ItemId"]),
                        Weburl = dr["GoodsURL"].ToString(),
                        Product = dr["GoodsName"].ToString(),
                        ImagePath = dr["GoodsImgURL"].ToString().Contains("http") ? dr["GoodsImgURL"].ToString() : "https:" + dr["GoodsImgURL"].ToString(),
                        ReturnAmount = Convert.ToDecimal(dr["Price"]) + Convert.ToDecimal(dr["PurchaseServiceFees"]),
                        Quantity = Convert.ToInt32(dr["Quantity"])
                    };
                    orderitem.Add(returnorder);
                }

            }
            return orderitem;
        }


        /// <summary>
        /// 获取退货单列表
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public ReturnOrdersListGetResponse GetReturnOrderList(long customerid, ReturnOrderGetRequest value
)
        {
            ReturnOrdersListGetResponse response = new ReturnOrdersListGetResponse();
            SqlParameter[] param = {
                   new SqlParameter("@PageIndex", value.page_index),
                   new SqlParameter("@CustomerID", customerid),
                   new SqlParameter("@FromDate", value.date_from),
                   new SqlParameter("@ToDate", value.date_to),
                   new SqlParameter("@Status", value.status_id),
                   new SqlParameter("@KeyWord", value.keyword),
                   new SqlParameter("@Language",value.Language)

            };
            var Dataset = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Customers, "dbo.GetReturnOrderList", param);
            DataTable returnorders = Dataset.Tables[0];
            // Here the count comes from table 1, not table 2 as in the other list methods.
            // DateTime.Parse, Guid.Parse and decimal.Parse throw when a column holds DBNull, since
            // ToString gives an empty string. Amount comes from ActualPayment and the audit name
            // from the Status column.
            response.TotalCount = int.Parse(Dataset.Tables[1].Rows[0][0].ToString());
            foreach (DataRow dr in returnorders.Rows)
            {
                CustomerReturnOrder returnorder = new CustomerReturnOrder
                {
                    ReturnOrderNo = dr["ReturnOrderNo"].ToString(),
                    CustomerOrderNo = dr["CustomerOrderNo"].ToString(),
                    CreatedOn = DateTime.Parse(dr["CreatedOn"].ToString()),
                    GoodsName = dr["GoodsName"].ToString(),
                    GoodsUrl = dr["GoodsURL"].ToString(),
                    GoodsUniqueId = Guid.Parse(dr["ProductUniqueId"].ToString()),
                    ReturnOrderAuditName = dr["Status"].ToString(),
                    Amount = decimal.Parse(dr["ActualPayment"].ToString())
                };
                response.ReturnOrders.Add(returnorder);
            }
            return response;

        }
    }
}
