/*
 * Looks up purchase orders, express (courier) orders and customer orders, using an ErpEntities
 * context for the express and purchase queries and a Db context for customer orders. Express
 * orders reach purchase orders through ExpressOrders2PurchaseItems link rows, found either by
 * courier company plus waybill number or by express order ID. Related data is pulled in with
 * Include paths while the context is still open. Customer order listing filters, counts, sorts and
 * pages in the database, then converts each row with an exchange rate and, on request, item data
 * parsed from the order's goods XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// 通过快递单号，快递公司ID查询采购单
        /// </summary>
        /// <param name="order_no">快递公司单号</param>
        /// <param name="express_company_id">快递键送公司ID</param>
        public List<PurchaseOrder> GetPurchaseOrders(string order_no, long express_company_id)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // A purchase order matches when any of its items is linked to an express order
                // with both this company ID and this waybill number. Unlike the other lookups
                // here, no Include paths are given, so related collections are not eagerly loaded.
                var orders = entities.PurchaseOrders
                    .Where(e => e.PurchaseItems.Any(p => p.ExpressOrders2PurchaseItems.Any(pp => pp.ExpressOrder.ExpressCompanyId == express_company_id && pp.ExpressOrder.ExpressNo == order_no))).ToList();
                return orders;
            }
        }
        /// <summary>
        /// 通过快递单ID查采购单
        /// </summary>
        /// <param name="expressOrderId">快递单ID</param>
        public List<PurchaseOrder> GetPurchaseOrdersForReturn(long expressOrderId)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // Include loads each item's return-order items and the shop with its mall. An
                // order matches when any of its items is linked to the given express order ID.
                var orders = entities.PurchaseOrders.Include("PurchaseItems.ReturnOrderItems").Include("Shop.Mall")
                    .Where(
                        e =>
                            e.PurchaseItems.Any(
                                p =>
                                    p.ExpressOrders2PurchaseItems.Any(
                                        pp => pp.ExpressOrderId == expressOrderId))).ToList();
                return orders;
            }
        }
        /// <summary>
        /// 通过快递公司及快递公司单号查询快递单
        /// </summary>
        /// <param name="order_no">快递公司单号</param>
        /// <param name="express_company_id">快递公司ID</param>
        public ExpressOrder GetExpressOrders(string order_no, long express_company_id)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // ToList materialises every match before FirstOrDefault, so the first row the
                // database returns is used when several express orders share company and number;
                // the result is null when none match. Include brings in the link rows, their
                // purchase items and those items' purchase orders.
                var expressOrder=entities.ExpressOrders.Include("ExpressOrders2PurchaseItems.PurchaseItem.PurchaseOrder").Where(e => e.ExpressCompanyId == express_company_id && e.ExpressNo == order_no).ToList().FirstOrDefault();
                return expressOrder;
            }
        }

        /// <summary>
        /// 通过快递单ID查询快递单信息
        /// </summary>
        /// <param name="expressOrderId">快递单ID</param>
        public ExpressOrder GetExpressOrders(long expressOrderId)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // The same eager loading as the lookup by waybill number, keyed on the express
                // order ID instead; the result is null when that ID does not exist.
                var expressOrder = entities.ExpressOrders.Include("ExpressOrders2PurchaseItems.PurchaseItem.PurchaseOrder").Where(e => e.ExpressOrderId == expressOrderId).ToList().FirstOrDefault();
                return expressOrder;
            }
        }
        /// <summary>
        /// 通过快递单单查询采购单
        /// </summary>
        /// <param name="expressId">快递单ID</param>
        public List<PurchaseOrder> GetPurchaseOrders(long expressId)
        {
            using (ErpEntities entities = new ErpEntities())
            {
                // Because the query projects to purchase order IDs, it acts only as a subquery for
                // the query below. An ID repeats when several items of one order share this
                // express order.
                var query =
                    entities.ExpressOrders2PurchaseItems.Include("PurchaseItem.PurchaseOrder.Warehouse")
                        .Include("PurchaseItem.PurchaseOrder.MallPayAccount")
                        .Include("PurchaseItem.PurchaseOrder.MallAgentAccount")
                        .Include("PurchaseItem.CustomerOrderItem.CustomerOrder")
                        .Include("PurchaseItem.PurchaseOrder.Shop.Mall")
                        .Where(e => e.ExpressOrderId == expressId)
                        .Select(e => e.PurchaseItem.PurchaseOrder.PurchaseOrderId);
                // Matching with Contains against the ID subquery returns each purchase order once,
                // however many of its items link to the express order. It also loads warehouse,
                // pay and agent accounts, customer orders per item and the shop's mall.
                var purchaseOrders = entities.PurchaseOrders.Include("Warehouse").Include("MallPayAccount").Include("MallAgentAccount")
                    .Include("PurchaseItems.CustomerOrderItem.CustomerOrder").Include("Shop.Mall")
                    .Where(e => query.Contains(e.PurchaseOrderId));
                return purchaseOrders.ToList();
            }
        }
        /// <summary>
        /// 通过快递订单id（多个）查询客户订单
        /// </summary>
        /// <param name="expressIds">以逗号分隔的快递单ID</param>
        /// <param name="custemerCode">客户编码</param>
        public List<Mellatec.Data.SqlClient.CustomerOrder> GetMemberOrdersFromExpressOeder(string expressIds,string custemerCode)
        {                
            // The comma-separated IDs are parsed up front because the list must be available for
            // the database IN filter. Empty entries are skipped, so "5,,7" gives [5, 7]. A
            // non-numeric entry makes Convert.ToInt64 throw before any query runs.
            List<long> listLongId = new List<long>(); ;
            var args = expressIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string id in args)
            {
                listLongId.Add(Convert.ToInt64(id));
            }
            using (ErpEntities entitys = new ErpEntities())
            {
              // The query walks from each link row through purchase item and customer order item
              // to the customer order. It keeps only orders whose customer code equals
              // custemerCode, and the list is materialised here.
              var query = entitys.ExpressOrders2PurchaseItems.Where(e => listLongId.Contains(e.ExpressOrderId)&&e.PurchaseItem.CustomerOrderItem.CustomerOrder.CustomerCode==custemerCode)
                  
                      .Select(e => e.PurchaseItem.CustomerOrderItem.CustomerOrder).Where(p => p.CustomerCode == custemerCode).ToList();
                // One customer order comes back once per linked purchase item, so duplicates are
                // removed in memory. What counts as the same order is decided by
                // MemberOrderComparer.
                var result = query.Distinct(new MemberOrderComparer()).ToList();
                return result;
            }
        }
        /// <summary>
        /// 获取客户订单列表
        /// </summary>
        /// <param name="customer_id">会员编号</param>
        /// <param name="created_from">下单起始日期</param>
        /// <param name="created_to">下单截止日期</param>
        /// <param name="status_id">订单状态
        /// 0 -- 待付款
        /// 1 -- 待发货
        /// 2 -- 待收货
        /// 3 -- 待评价
        /// 4 -- 已退货
        /// 5 -- 已取消
        /// 6 -- 已完成
        /// 7 -- 待审核</param>
        /// <param name="page_size">每页显示订单数量</param>
        /// <param name="page_index">当前页码</param>
        /// <param name="order_by">字段排序（created（下单日期）,last_modified（最后修改日期））</param>
        /// <param name="sort_order">排序（asc，desc）</param>
        /// <param name="include_items_images">是否返回订单项图片</param>
        /// <param name="each_sku_items_count">返回活动商品订单项图片限制</param>
        /// <param name="language">当前语言</param>
        /// <param name="total_records_count">返回记录数量</param>
        public List<Mellatec.Api.Domain.CustomerOrder> GetCustomerOrdersList(long customer_id, DateTime created_from, DateTime created_to,
          byte? status_id, int page_size, int page_index, string order_by, string sort_order, bool include_items_images,
          int each_sku_items_count, string language, out int total_records_count)
        {
            //获取会员订单信息及订单明细
            using (Db db = new Db(true))
            {
                // A null status_id disables the status filter. Both date bounds are inclusive.
                var orders = db.CustomerOrders.Where(o => o.CustomerId == customer_id
                                                  && (status_id.HasValue ? o.Status == status_id : true)
                                                  && o.CreatedOn >= created_from && o.CreatedOn <= created_to);
                // The total is counted before sorting and paging, so it covers every matching
                // order rather than the current page.
                total_records_count = orders.Count();
                // Only "desc", in any letter case, sorts descending; any other value, null
                // included, sorts ascending. Likewise only "created" sorts by CreatedOn, and
                // anything else sorts by ModifiedOn.
                if (string.Equals("desc", sort_order, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (string.Equals("created", order_by, StringComparison.InvariantCultureIgnoreCase))
                    {
                        orders = orders.OrderByDescending(o => o.CreatedOn);
                    }
                    else
                    {
                        orders = orders.OrderByDescending(o => o.ModifiedOn);
                    }
                }
                else
                {
                    if (string.Equals("created", order_by, StringComparison.InvariantCultureIgnoreCase))
                    {
                        orders = orders.OrderBy(o => o.CreatedOn);
                    }
                    else
                    {
                        orders = orders.OrderBy(o => o.ModifiedOn);
                    }
                }
                //分页处理
                var paged_orders = orders.Skip(page_index * page_size).Take(page_size).ToList();

                // The paging above is zero-based. For example, page_index 2 with page_size 10
                // skips 20 rows and returns rows 21–30.
                List<Mellatec.Api.Domain.CustomerOrder> listCustomerOrder = new List<Mellatec.Api.Domain.CustomerOrder>();
                IOrderXmlService xmlService = Mellatec.Kernel.GetService<IOrderXmlService>();
                // The status table is read once and passed to every conversion, rather than being
                // queried again for each order.
                var status = db.MemberOrdersStatus.ToList();
                paged_orders.ForEach(item =>
                {
                    //获取订单汇率
                    decimal exchange_rate = item.ExchangeRate.HasValue ? item.ExchangeRate.Value : Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>()
                       .GetExchangeRate(Mellatec.Api.Enums.ExchangeRateLevels.Country,
                       Mellatec.Api.Enums.ExchangeDirections.ToCNY,
                       "RMB", item.CustomerCurrencyCode, "CN").Rate;
                    // The conversion receives the order's stored exchange rate when it has one.
                    // Otherwise it receives the country-level rate to CNY for the order's customer
                    // currency, fetched from the basic service.
                    var ordermeta = CustomerOrderEntityConversion(item, status, language, exchange_rate);
                    listCustomerOrder.Add(ordermeta);
                    #region 处理订单项
                    // Item data is parsed only when images were requested and the order has goods
                    // XML. Otherwise ResponseList keeps whatever value the conversion gave it.
                    if (include_items_images && !string.IsNullOrEmpty(item.GoodsXml))
                    {

                        ordermeta.ResponseList = xmlService.GetCustomerOrderItemsFromXml(item.GoodsXml);
                    }
                    #endregion
                });
                return listCustomerOrder;
            }
        }
        /// <summary>
        /// 获取订单详细信息
        /// </summary>
        /// <param name="customer_code">客户编码</param>
        /// <param name="customer_order_no">前台展示的订单编码</param>
        /// <param name="language">当前语言</param>
        public Mellatec.Api.Domain.CustomerOrder GetCustomerOrderDetail(string customer_code, string customer_order_no, string language)
        {
            using (Db db = new Db(true))
            {
                // The customer code is resolved to a customer ID first, and the lookup throws when
                // no customer has that code.
                var customer = db.Customers.FirstOrDefault(o => o.CustomerCode == customer_code);
                if (customer == null)
                {
                    throw new Exception("找不到这个客户。customer_code:" + customer_code);
                }
                // The GetCustomerOrderDetail overload that takes the customer ID produces the
                // result.
                return GetCustomerOrderDetail(customer.CustomerId, customer_order_no, language);
            }
        }     
    }
}
