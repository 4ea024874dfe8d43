using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// 数据访问类:PurchaseBuyerOrder
    /// </summary>
    public class PurchaseBuyerOrderDAL
    {
        #region CustomerOrderItems
        /// <summary>
        /// 获取CustomerOrderItems所有数据
        /// </summary>
        public static List<CustomerOrderItem> GetCustomerOrderItems()
        {
            // No filter is set, so every row of CustomerOrderItems is returned. The result size is
            // bounded only by the table.
            return GetCustomerOrderItems(null, null, null, null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id)
        {
            return GetCustomerOrderItems(item_id, null, null, null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <param name="order_id">order_id</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id, long? order_id)
        {
            return GetCustomerOrderItems(item_id, order_id, null, null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <param name="order_id">order_id</param>
        /// <param name="goods_id">goods_id</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id, long? order_id, long? goods_id)
        {
            return GetCustomerOrderItems(item_id, order_id, goods_id, null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <param name="order_id">order_id</param>
        /// <param name="goods_id">goods_id</param>
        /// <param name="shop_id">shop_id</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id, long? order_id, long? goods_id, long? shop_id)
        {
            return GetCustomerOrderItems(item_id, order_id, goods_id, shop_id, null,null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <param name="order_id">order_id</param>
        /// <param name="goods_id">goods_id</param>
        /// <param name="shop_id">shop_id</param>
        /// <param name="shop_id_notempty">shop_id_notempty</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id, long? order_id, long? goods_id, long? shop_id, bool? shop_id_notempty)
        {
            return GetCustomerOrderItems(item_id, order_id, goods_id, shop_id, shop_id_notempty, null);
        }
        /// <summary>
        /// 获取CustomerOrderItems根据条件
        /// </summary>
        /// <param name="item_id">item_id</param>
        /// <param name="order_id">order_id</param>
        /// <param name="goods_id">goods_id</param>
        /// <param name="shop_id">shop_id</param>
        /// <param name="shop_id_notempty">shop_id_notempty</param>
        /// <param name="unique_id">原厂唯一编号</param>
        /// <returns></returns>
        public static List<CustomerOrderItem> GetCustomerOrderItems(long? item_id, long? order_id, long? goods_id, long? shop_id, bool? shop_id_notempty,Guid? unique_id)
        {
            // Each non-null argument adds one AND clause. With every argument null, only the base
            // query with "where 1=1" runs and the whole table is returned.
            StringBuilder strSql = new StringBuilder();
            // "where 1=1" lets every later condition start with "and" whatever subset of filters
            // is supplied.
            strSql.Append("select * from [trade].[CustomerOrderItems] where 1=1  ");
            if (item_id != null)
            {
                // The numeric value is placed inside quotes, so SQL Server compares the column
                // against a string literal, e.g. ItemId = '1001'.
                strSql.AppendFormat("and  ItemId = '{0}' ", item_id);
            }
            if (order_id != null)
            {
                strSql.AppendFormat("and  OrderId = '{0}' ", order_id);
            }
            if (goods_id != null)
            {
                strSql.AppendFormat("and  GoodsId = '{0}' ", goods_id);
            }
            if (shop_id != null)
            {
                strSql.AppendFormat("and  ShopId = '{0}' ", shop_id);
            }
            // Only the presence of the flag is checked. Both true and false add "ShopId is not
            // null", and only null leaves the condition out.
            if (shop_id_notempty != null)
            {
                // AppendFormat is given no arguments here, so the text must not contain braces.
                strSql.AppendFormat("and ShopId is not null  ");
            }
            // Guid.Empty counts as no filter, the same as null, so an all-zero id can never be
            // used to select rows.
            if (unique_id!=null && unique_id != Guid.Empty)
            {
                // The Guid renders in its default hyphenated form, e.g.
                // 'xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx'.
                strSql.AppendFormat("and  UniqueId = '{0}' ", unique_id);
            }
            // The rows are mapped to CustomerOrderItem through MellatecConvert against the MellatecSql
            // database. When nothing matches, the result comes from whatever ToModelList returns
            // for an empty table.
            return MellatecConvert.ToModelList<CustomerOrderItem>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecSql));
        }
        #endregion
        #region CustomerOrder
        /// <summary>
        /// 获取CustomerOrder所有数据
        /// </summary>
        public static List<CustomerOrder> GetCustomerOrder()
        {
            // No filter is set, so every customer order is returned.
            return GetCustomerOrder(null, null,null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrder根据条件
        /// </summary>
        /// <param name="order_id">order_id</param>
        /// <returns></returns>
        public static List<CustomerOrder> GetCustomerOrder(long? order_id)
        {
            return GetCustomerOrder(order_id, null,null,null,null);
        }
        /// <summary>
        /// 获取CustomerOrder根据条件
        /// </summary>
        /// <param name="order_id">order_id</param>
        /// <param name="order_no">order_no</param>
        /// <returns></returns>
        public static List<CustomerOrder> GetCustomerOrder(long? order_id, string order_no)
        {
            return GetCustomerOrder(order_id, order_no, null, null,null);
        }
        /// <summary>
        /// 获取CustomerOrder根据条件
        /// </summary>
        /// <param name="order_id">order_id</param>
        /// <param name="order_no">order_no</param>
        /// <param name="customer_id">customer_id</param>
        /// <returns></returns>
        public static List<CustomerOrder> GetCustomerOrder(long? order_id, string order_no, long? customer_id)
        {
            return GetCustomerOrder(order_id, order_no, customer_id, null,null);
        }
        /// <summary>
        /// 获取CustomerOrder根据条件
        /// </summary>
        /// <param name="order_id">order_id</param>
        /// <param name="order_no">order_no</param>
        /// <param name="customer_id">customer_id</param>
        /// <param name="customer_code">customer_code</param>
        /// <returns></returns>
        public static List<CustomerOrder> GetCustomerOrder(long? order_id, string order_no, long? customer_id, string customer_code)
        {
            return GetCustomerOrder(order_id, order_no, customer_id, customer_code, null);
        }
        /// <summary>
        /// 获取CustomerOrder根据条件
        /// </summary>
        /// <param name="order_id">order_id</param>
        /// <param name="order_no">order_no</param>
        /// <param name="customer_id">customer_id</param>
        /// <param name="customer_code">customer_code</param>
        /// <returns></returns>
        public static List<CustomerOrder> GetCustomerOrder(long? order_id, string order_no, long? customer_id, string customer_code,Guid? unique_id)
        {
            // String filters are skipped when null or empty, so an empty string does not match
            // rows with an empty OrderNo or CustomerCode.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from [trade].[CustomerOrders] where 1=1  ");
            if (order_id != null)
            {
                strSql.AppendFormat("and  OrderId = '{0}' ", order_id);
            }
            if (!string.IsNullOrEmpty(order_no))
            {
                // Single quotes are doubled before the value is placed inside a quoted literal,
                // e.g. O'1 becomes 'O''1'. Without this an apostrophe would end the literal early.
                strSql.AppendFormat("and  OrderNo = '{0}' ", order_no.Replace("'", "''"));
            }
            if (customer_id != null)
            {
                // The long is formatted with the current culture. Integer output has no
                // separators, so the literal stays plain digits.
                strSql.AppendFormat("and  CustomerId = '{0}' ", customer_id);
            }
            if (!string.IsNullOrEmpty(customer_code))
            {
                strSql.AppendFormat("and  CustomerCode = '{0}' ", customer_code.Replace("'", "''"));
            }
            // As with the other lookups, an empty Guid is treated as absent.
            if (unique_id != null && unique_id != Guid.Empty)
            {
                strSql.AppendFormat("and  UniqueId = '{0}' ", unique_id);
            }
            return MellatecConvert.ToModelList<CustomerOrder>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecSql));
        }
        #endregion
        #region Shop
        /// <summary>
        /// 获取Shop所有数据
        /// </summary>
        public static List<Shop> GetShop()
        {
            // All shops are returned when no argument is given.
            return GetShop(null, null, null);
        }
        /// <summary>
        /// 获取Shop根据条件
        /// </summary>
        /// <param name="shop_id">shop_id</param>
        /// <returns></returns>
        public static List<Shop> GetShop(long? shop_id)
        {
            return GetShop(shop_id, null, null);
        }
        /// <summary>
        /// 获取Shop根据条件
        /// </summary>
        /// <param name="shop_id">shop_id</param>
        /// <param name="mall_id">mall_id</param>
        /// <returns></returns>
        public static List<Shop> GetShop(long? shop_id, long? mall_id)
        {
            return GetShop(shop_id, mall_id, null);
        }
        /// <summary>
        /// 获取Shop根据条件
        /// </summary>
        /// <param name="shop_id">shop_id</param>
        /// <param name="mall_id">mall_id</param>
        /// <param name="unique_id">原厂唯一编号</param>
        /// <returns></returns>
        public static List<Shop> GetShop(long? shop_id, long? mall_id,Guid? unique_id)
        {
            // The filters combine with AND. Giving both shop_id and mall_id returns only shops
            // matching both.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from [goods].[Shops] where 1=1  ");
            if (shop_id != null)
            {
                // The column is written as shopId here. Matching ShopId depends on the database
                // collation being case-insensitive for identifiers.
                strSql.AppendFormat("and  shopId = '{0}' ", shop_id);
            }
            if (mall_id != null)
            {
                strSql.AppendFormat("and  mallId = '{0}' ", mall_id);
            }
            if (unique_id != null && unique_id != Guid.Empty)
            {
                strSql.AppendFormat("and  UniqueId = '{0}' ", unique_id);
            }
            return MellatecConvert.ToModelList<Shop>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecSql));
        }
        #endregion

        #region PurchaseOrders
        /// <summary>
        /// 获取PurchaseOrders所有数据
        /// </summary>
        public static List<PurchaseOrder> GetPurchaseOrder()
        {
            // Every purchase order is returned when all seven filters are null.
            return GetPurchaseOrder(null, null, null, null, null, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id)
        {
            return GetPurchaseOrder(purchase_order_id, null, null, null, null, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <param name="purchase_order_no">purchase_order_no</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no)
        {
            return GetPurchaseOrder(purchase_order_id, purchase_order_no, null, null, null, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <param name="purchase_order_no">purchase_order_no</param>
        /// <param name="out_trade_sn">out_trade_sn</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no, string out_trade_sn)
        {
            return GetPurchaseOrder(purchase_order_id, purchase_order_no, out_trade_sn, null, null, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <param name="purchase_order_no">purchase_order_no</param>
        /// <param name="out_trade_sn">out_trade_sn</param>
        /// <param name="customer_order_no">customer_order_no</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no, string out_trade_sn, string customer_order_no)
        {
            return GetPurchaseOrder(purchase_order_id, purchase_order_no, out_trade_sn, customer_order_no, null, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <param name="purchase_order_no">purchase_order_no</param>
        /// <param name="out_trade_sn">out_trade_sn</param>
        /// <param name="customer_order_no">customer_order_no</param>
        /// <param name="mall_id">mall_id</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no, string out_trade_sn, string customer_order_no, long? mall_id)
        {
            return GetPurchaseOrder(purchase_order_id, purchase_order_no, out_trade_sn, customer_order_no, mall_id, null,null);
        }
        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">purchase_order_id</param>
        /// <param name="purchase_order_no">purchase_order_no</param>
        /// <param name="out_trade_sn">out_trade_sn</param>
        /// <param name="customer_order_no">customer_order_no</param>
        /// <param name="mall_id">mall_id</param>
        /// <param name="shop_id">shop_id</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no, string out_trade_sn, string customer_order_no, long? mall_id, long? shop_id)
        {
            return GetPurchaseOrder(purchase_order_id, purchase_order_no, out_trade_sn, customer_order_no, mall_id, shop_id, null);
        }

        /// <summary>
        /// 获取PurchaseOrders根据条件
        /// </summary>
        /// <param name="purchase_order_id">采购订单ID</param>
        /// <param name="purchase_order_no">采购订单号</param>
        /// <param name="out_trade_sn">原平台(淘宝等)编号</param>
        /// <param name="customer_order_no">客户原始(顾客)订单号</param>
        /// <param name="mall_id">采购编号</param>
        /// <param name="shop_id">店铺编号</param>
        /// <param name="unique_id">原厂唯一编号</param>
        /// <returns></returns>
        public static List<PurchaseOrder> GetPurchaseOrder(long? purchase_order_id, string purchase_order_no, string out_trade_sn, string customer_order_no, long? mall_id, long? shop_id, Guid? unique_id)
        {
            // The base query starts with a space. This has no effect on the result, and every
            // appended clause also ends with a space so the clauses never run together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from [trade].[PurchaseOrders] where 1=1  ");
            if (purchase_order_id != null)
            {
                strSql.AppendFormat("and  PurchaseOrderId = '{0}' ", purchase_order_id);
            }
            if (!string.IsNullOrEmpty(purchase_order_no))
            {
                // Text filters are escaped by doubling quotes, while numeric and Guid filters are
                // formatted directly, since their string forms contain no quotes.
                strSql.AppendFormat("and  PurchaseOrderNo = '{0}' ", purchase_order_no.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(out_trade_sn))
            {
                // out_trade_sn is compared exactly. No trimming is done, so surrounding spaces
                // must match the stored value.
                strSql.AppendFormat("and  OutTradeSN = '{0}' ", out_trade_sn.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(customer_order_no))
            {
                strSql.AppendFormat("and  CustomerOrderNo = '{0}' ", customer_order_no.Replace("'", "''"));
            }
            if (mall_id != null)
            {
                strSql.AppendFormat("and  MallId = '{0}' ", mall_id);
            }
            if (shop_id != null)
            {
                strSql.AppendFormat("and  ShopId = '{0}' ", shop_id);
            }
            if (unique_id != null && unique_id != Guid.Empty)
            {
                strSql.AppendFormat("and  UniqueId = '{0}' ", unique_id);
            }
            // The mapping target is PurchaseOrder, so the column names of [trade].[PurchaseOrders]
            // must line up with its property names for the fields to be filled.
            return MellatecConvert.ToModelList<PurchaseOrder>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecSql));
        }
        #endregion
        
        /// <summary>
        /// 选择备用采购CS
        /// </summary>
        /// <returns></returns>
        public static Mellatec.Api.Domain.BackgroundUser GetRepurchaser(int websiteid)
        {
            //只读取能操作备用采购订单CS
            var passport = Mellatec.Kernel.GetService<Mellatec.Passport.Contracts.IPassportService>();
            // The empty Guid is passed as the first argument; nothing here relies on what the
            // passport service does with it beyond listing the site's users.
            Guid srcUniqueId = new Guid("{00000000-0000-0000-0000-000000000000}");
            // Only users holding the 可操作备用采购订单 right for this website are candidates. The 52 and
            // the trailing false are passed through unchanged to the passport service.
            var backUsers = passport.GetBackgroundUsersOfWebsite(srcUniqueId, 52, websiteid, Mellatec.Api.Rights.SystemRights.可操作备用采购订单, false);
            // An empty candidate list throws rather than returning null, so callers always get a
            // user or an exception.
            if (backUsers.Count() < 1)
            {
                throw new Exception("没有指定能够被自动分配采购CS的后台操作人员");
            }
            // With more than one candidate the choice is made by the stored procedure, so repeated
            // calls can hand orders to different users in turn. A single candidate skips the
            // database round trip.
            if (backUsers.Count > 1)
            {
                //如果备用采购订单CS是多个的话，则需要对其进行轮询分配
                //先读取List转换成xml
                var xml = Mellatec.Utilities.Helpers.EntityToXmlHelper<Mellatec.Api.Domain.BackgroundUser>.EntityToXml(backUsers);
                // The candidate list goes to the procedure as XML in @xml, together with a fixed
                // @status of 7. The procedure picks one of the given users, so the result depends
                // on the list passed in.
                var paramets = new SqlParameter[] { 
                    new SqlParameter("@xml", xml),
                    new SqlParameter("@status", 7)
                };
                // Only the first table of the returned set is read, and only its first row and
                // first column are used.
                var dt = DB.GetDataSet(DB.DataBase.MellatecCommon, "dbo.GetAssignedCSToOrders", paramets).Tables[0];
                // An empty result is handled with the same message as having no candidates, so the
                // caller sees one failure case either way.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("没有指定能够被自动分配采购CS的后台操作人员");
                }
                // The first cell is read as text and parsed to a long. A null or non-numeric value
                // makes .Value throw InvalidOperationException instead of returning a user.
                long asignId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dt.Rows[0][0].ToString()).Value;
                // First throws if the id returned is not one of the candidates that were sent, so
                // the procedure must answer with a UserId taken from the supplied list.
                return backUsers.First(p => p.UserId == asignId);
            }
            else
            {
                // Exactly one candidate here, so it is returned directly.
                return backUsers.First();
            }
        }
        
    }


    /// <summary>
    /// 代购业务订单
    /// </summary>
    public class PurchaseBuyerOrderInfo
    {
        /// <summary>
        /// Both lists start empty so that callers can Add without a null check. An instance that
        /// was never filled yields empty lists, not null.
        /// </summary>
        public PurchaseBuyerOrderInfo()
{
            CustomerOrder = new List<PurchaseBuyerOrder_CustomerOrder>();
            CustomerOrderItems = new List<PurchaseBuyerOrder_CustomerOrderItems>();
        }

        /// <summary>
        /// 顾客订单
        /// </summary>
        public List<PurchaseBuyerOrder_CustomerOrder> CustomerOrder { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public List<PurchaseBuyerOrder_CustomerOrderItems> CustomerOrderItems { get; set; }

        
    }

    /// <summary>
    /// Customer-order header fields carried with PurchaseBuyerOrderInfo. OrderAuditOn is not
    /// nullable, so an unaudited order holds DateTime.MinValue unless it is set.
    /// </summary>
    public class PurchaseBuyerOrder_CustomerOrder
    {
        /// <summary>
        /// 顾客订单ID
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// 采购分配时间
        /// </summary>
        public DateTime? AssignedPurchasingOn { get; set; }

        /// <summary>
        /// 顾客编号
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 顾客订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 顾客备注
        /// </summary>
        public string CustomerRemark { get; set; }
        /// <summary>
        /// 所在城市
        /// </summary>
        public int WebsiteId { get; set; }

        /// <summary>
        /// 供应商唯一码
        /// </summary>
        public Guid? SupplierId { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal? ExchangeRate { get; set; }

        /// <summary>
        /// 币种编码
        /// </summary>
        public string CustomerCurrencyCode { get; set; }

        /// <summary>
        /// 订单审核人
        /// </summary>
        public string OrderAuditByName { get; set; }

        /// <summary>
        /// 订单审核时间
        /// </summary>
        public DateTime OrderAuditOn { get; set; }
    }


    /// <summary>
    /// One row per customer order item. ItemId and OrderId tie it to its order, and PurchaseItemId
    /// ties it to the purchase line.
    /// </summary>
    public class PurchaseBuyerOrder_CustomerOrderItems
    {

        /// <summary>
        /// 第三方编号
        /// </summary>
        public string OutId { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 原厂唯一编号
        /// </summary>
        public Guid? ID { get; set; }
        /// <summary>
        /// 订单明细ID
        /// </summary>
        public long ItemId { get; set; }

        /// <summary>
        /// 采购明细ID
        /// </summary>
        public long PurchaseItemId { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 商品地址
        /// </summary>
        public string GoodsURL { get; set; }
        /// <summary>
        /// 商品图片地址
        /// </summary>
        public string GoodsImgURL { get; set; }
        /// <summary>
        /// 顾客订单ID
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 店铺ID
        /// </summary>
        public long? ShopId { get; set; }
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }
        /// <summary>
        /// 商品标题
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 第三方商品规格
        /// </summary>
        public string OutSkuTitle { get; set; }
        /// <summary>
        /// 中文规格
        /// </summary>
        public string SkuCnTitle { get; set; }
        /// <summary>
        /// 顾客备注
        /// </summary>
        public string CustomerMemo { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 采购价格（人民币）
        /// </summary>
        public decimal? CnPrice { get; set; }
        /// <summary>
        /// 原厂唯一编号
        /// </summary>
        public Guid? ProductUniqueId { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// 采购市场编号
        /// </summary>
        public int MallId { get; set; }

        /// <summary>
        /// 城市编号
        /// </summary>
        public int WebsiteId { get; set; }

        /// <summary>
        ///供应商唯一码
        /// </summary>
        public Guid? SupplierId { get; set; }
        /// <summary>
        /// 集货市场名称
        /// </summary>
        public string MallName { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public int PurchaseQuantity { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        public int ReturnQuantity { get; set; }
        /// <summary>
        /// 备注的图片地址
        /// </summary>
        public string RemarkImg { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 等下拉
        /// </summary>
        public string WaitingType { get; set; }
        /// <summary>
        /// 延迟采购类型
        /// </summary>
        public string DelayPurchaseType { get; set; }

        /// <summary>
        /// 延迟采购类型ID
        /// </summary>
        public byte? DelayPurchaseTypeId { get; set; }

        /// <summary>
        /// 是否同款代购
        /// </summary>
        public bool IsNeedRepurchase { get; set; }

        /// <summary>
        /// 是否返点
        /// </summary>
        public bool IsRebate { get; set; }

        /// <summary>
        /// 是否大码
        /// </summary>
        public bool IsBigSize { get; set; }

        /// <summary>
        /// 替代链接
        /// </summary>
        public string ReplacementUrl { get; set; }

        /// <summary>
        /// 设置佛山
        /// </summary>
        public bool SetFoShan { get; set; }

        /// <summary>
        /// 客户单链支付链接
        /// </summary>
        public Guid? MakePaymentId { get; set; }

        /// <summary>
        /// 订单变更原因
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 修改之前的价格
        /// </summary>
        public decimal OldPrice { get; set; }

        /// <summary>
        /// 修改之后的价格
        /// </summary>
        public decimal NewPrice { get; set;}
        /// <summary>
        /// 客户单采购备注
        /// </summary>
        public string PurchaseRemark { get; set; }
    }
    /// <summary>
    /// Pairs an order goods id with the quantity to buy for it.
    /// </summary>
    public class PurchaseBuyerOrder_purchaseItems
    {
        public long OrderGoodId { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int PurchaseQuantity { get; set; }
    }
    /// <summary>
    /// Per-shop freight and price-change data for a customer order. The relation between OldPrice
    /// and NewPrice is left to the code that fills it.
    /// </summary>
    public class PurchaseBuyerOrder_CustomerOrder2Shops
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 国内运费
        /// </summary>
        public decimal Cn2CnFreight { get; set; }
        /// <summary>
        /// 采购运费
        /// </summary>
        public decimal Cn2CnFreightAmount { get; set; }

        /// <summary>
        /// 是否免邮
        /// </summary>
        public bool IsFreeShipping { get; set; }

        /// <summary>
        /// 客户单链支付链接
        /// </summary>
        public Guid? MakePaymentId { get; set; }

        /// <summary>
        /// 订单变更原因
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 修改之前的价格
        /// </summary>
        public decimal OldPrice { get; set; }

        /// <summary>
        /// 修改之后的价格
        /// </summary>
        public decimal NewPrice { get; set; }
    }


    /// <summary>
    /// 发货表PurchaseOrders关联数据表ExpressOrders
    /// </summary>
    public class PurchaseOrder2ExpressOrder
    {
        /// <summary>
        /// 快递公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 唯一码
        /// </summary>
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 状态(1待丢包2在途里3到达4签收
        /// </summary>
        public byte ExpressOrderStatuId { get; set; }
    }


    /// <summary>
    /// 采购单列表
    /// </summary>
    public class PurchaseOrderListEntity
    {
        /// <summary>
        /// Nullable, so a purchase order with no parent holds null rather than 0.
        /// </summary>
        public long? ParentId { get; set; }

        /// <summary>
        /// 集货地收货-完成时间
        /// </summary>
        public DateTime? AbroadReceiveFinishedOn { get; set; }
        /// <summary>
        /// 集货地收货-开始时间
        /// </summary>
        public DateTime? AbroadReceiveStartedOn { get; set; }
        /// <summary>
        /// 集货地发货-完成发货时间
        /// </summary>
        public DateTime? AbroadSendFinishedOn { get; set; }
        /// <summary>
        /// 集货地发货-开始发货时间
        /// </summary>
        public DateTime? AbroadSendStartedOn { get; set; }
        /// <summary>
        /// 扣款
        /// </summary>
        public decimal? AccountPayment { get; set; }
        /// <summary>
        /// 退款
        /// </summary>
        public decimal AccountRefund { get; set; }
        /// <summary>
        /// 实付总金额
        /// </summary>
        public decimal? ActualPayment { get; set; }
        /// <summary>
        /// 实退总金额
        /// </summary>
        public decimal ActualRefund { get; set; }
        /// <summary>
        /// 集货地发货-完成发货日期
        /// </summary>
        public DateTime? ChinaReceiveFinishedOn { get; set; }
        /// <summary>
        /// 集货地发货-开始发货日期
        /// </summary>
        public DateTime? ChinaReceiveStartedOn { get; set; }
        /// <summary>
        /// 采购员发货-完成发货日期
        /// </summary>
        public DateTime? ChinaSendFinishedOn { get; set; }
        /// <summary>
        /// 采购员发货-开始发货日期
        /// </summary>
        public DateTime? ChinaSendStartedOn { get; set; }
        /// <summary>
        /// 国内发货-国内运费
        /// </summary>
        public decimal Cn2CnFreightAmount { get; set; }
        /// <summary>
        /// 国内发货-币种编码
        /// </summary>
        public string Cn2CnFreightCurrency { get; set; }
        /// <summary>
        /// 顾客-订单号
        /// </summary>
        public string CustomerOrderNo { get; set; }
        /// <summary>
        /// 顾客-完成收货日期
        /// </summary>
        public DateTime? CustomerReceiveFinishedOn { get; set; }
        /// <summary>
        /// 顾客-开始收货日期
        /// </summary>
        public DateTime? CustomerReceiveStartedOn { get; set; }
        /// <summary>
        /// 采购-删除状态码
        /// </summary>
        public byte DeletionStateCode { get; set; }
        /// <summary>
        /// 集货地快递-快递编号
        /// </summary>
        public long? ExpressOrderId { get; set; }
        /// <summary>
        /// 系统-是否由系统操作
        /// </summary>
        public bool? IsBySystem { get; set; }
        /// <summary>
        /// 采购-是否由卖家操作
        /// </summary>
        public bool? IsCreatedBySeller { get; set; }
        /// <summary>
        /// 系统-最后的同步日期
        /// </summary>
        public DateTime? LastSynchedOn { get; set; }
        /// <summary>
        /// 采购-收款人ID
        /// </summary>
        public long? LoanById { get; set; }
        /// <summary>
        /// 采购-收款人姓名
        /// </summary>
        public string LoanByName { get; set; }
        /// <summary>
        /// 采购-收款日期
        /// </summary>
        public DateTime? LoanOn { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0.
        /// </summary>
        public long MallAgentAccountsId { get; set; }
        /// <summary>
        /// 采购-采购市场编号
        /// </summary>
        public int MallId { get; set; }
        /// <summary>
        /// 采购-修改人ID
        /// </summary>
        public long ModifiedById { get; set; }
        /// <summary>
        /// 采购-修改人姓名
        /// </summary>
        public string ModifiedByName { get; set; }
        /// <summary>
        /// 采购-修改时间
        /// </summary>
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// 采购-支付支付宝-交易号
        /// </summary>
        public string OutPaySN { get; set; }
        /// <summary>
        /// 采购-所有交易号
        /// </summary>
        public string OutPaySNs { get; set; }
        /// <summary>
        /// 采购-实付金额
        /// </summary>
        public decimal? OutTotalFee { get; set; }
        /// <summary>
        /// 采购-第三方编号
        /// </summary>
        public string OutTradeSN { get; set; }
        /// <summary>
        /// 包裹收货-运费方式
        /// </summary>
        public byte PackageReceiveFreightModeId { get; set; }
        /// <summary>
        /// 采购-付款账户编号
        /// </summary>
        public long? PayAccountId { get; set; }
        /// <summary>
        /// 采购-付款人排除
        /// </summary>
        public long? PayById { get; set; }
        /// <summary>
        /// 采购-付款人姓名
        /// </summary>
        public string PayByName { get; set; }
        /// <summary>
        /// 采购-付款日期
        /// </summary>
        public DateTime? PayOn { get; set; }
        /// <summary>
        /// 采购-付款备注
        /// </summary>
        public string PayRemark { get; set; }
        /// <summary>
        /// 采购-支付URL
        /// </summary>
        public string PayUrl { get; set; }
        /// <summary>
        /// 采购-采购人工号
        /// </summary>
        public long PurchaseById { get; set; }
        /// <summary>
        /// 采购-采购人姓名
        /// </summary>
        public string PurchaseByName { get; set; }
        /// <summary>
        /// 采购-订单日期
        /// </summary>
        public DateTime PurchasedOn { get; set; }
        /// <summary>
        /// Extra status codes. When null they mean none recorded, unlike the required status bytes
        /// below.
        /// </summary>
        public byte? PurchaseExtraGoodsStatuId { get; set; }
        public byte? PurchaseExtraFinancialStatuId { get; set; }
        /// <summary>
        /// 采购-财务状态
        /// </summary>
        public byte PurchaseFinancialStatuId { get; set; }
        /// <summary>
        /// 采购-商品状态
        /// </summary>
        public byte PurchaseGoodsStatuId { get; set; }
        /// <summary>
        /// 采购单编号
        /// </summary>
        public long PurchaseOrderId { get; set; }
        /// <summary>
        /// 采购-采购单号
        /// </summary>
        public string PurchaseOrderNo { get; set; }
        /// <summary>
        /// 采购-采购单来源
        /// </summary>
        public byte? PurchaseOrderSourceId { get; set; }
        /// <summary>
        /// 发货-收件手机号码
        /// </summary>
        public string ReceiveMobile { get; set; }
        /// <summary>
        /// 发货-收件人姓名
        /// </summary>
        public string ReceiveName { get; set; }
        /// <summary>
        /// 退款-退款账户编号
        /// </summary>
        public decimal? RefundAccountId { get; set; }
        /// <summary>
        /// 退款-退款备注
        /// </summary>
        public string RefundRemark { get; set; }
        /// <summary>
        /// 采购-采购备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 采购员发货-完成发货日期
        /// </summary>
        public DateTime? SellerSendFinishedOn { get; set; }
        /// <summary>
        /// 采购员发货-开始发货日期
        /// </summary>
        public DateTime? SellerSendStartedOn { get; set; }
        /// <summary>
        /// 采购-卖家旺旺
        /// </summary>
        public string ShopContact { get; set; }
        /// <summary>
        /// 采购-店铺编号
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 采购-传仓库时间
        /// </summary>
        public DateTime? TransferedToWmsOn { get; set; }
        /// <summary>
        /// 唯一码
        /// </summary>
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 采购-接收仓库ID
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 默认订单支付账户编号
        /// </summary>
        public int? DefaultPayAccountId { get; set; }
        /// <summary>
        /// 采购-采购市场名称
        /// </summary>
        public string MallName { get; set; }
        /// <summary>
        /// 采购-商品状态
        /// </summary>
        public string GoodsStatu { get; set; }
        /// <summary>
        /// 采购-财务状态
        /// </summary>
        public string FinancialStatu { get; set; }
        /// <summary>
        /// Text form of PurchaseExtraFinancialStatuId, alongside GoodsStatu and FinancialStatu.
        /// </summary>
        public string ExtraFinancialStatu { get; set; }
        /// <summary>
        /// 财务-账户名称
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 采购-卖家会员名
        /// </summary>
        public string Nick { get; set; }
        /// <summary>
        /// 顾客-顾客编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 顾客-顾客姓名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// Optional amounts. Null stays distinct from a zero amount.
        /// </summary>
        public decimal? DiscountAmount { get; set; }
        /// <summary>
        /// 系统阿宝
        /// </summary>
        public decimal SSAmount { get; set; }
        /// <summary>
        /// Optional like DiscountAmount.
        /// </summary>
        public decimal? NeedPayment { get; set; }
        /// <summary>
        /// The flags below are not nullable, so they default to false, or 0 for ServiceLevelType,
        /// when not filled.
        /// </summary>
        public bool IsOfflineOrder { get; set; }
        public bool IsVip { get; set; }
        public byte ServiceLevelType { get; set; }
        public bool IsSupportCard { get; set; }
        public bool IsNeedRepurchase { get; set; }
        public bool CanAutoPay { get; set; }

        /// <summary>
        /// 采购单明细
        /// </summary>
        public List<PurchaseItem> PurchaseItems { get; set; }
    }

    /// <summary>
    /// 订单退货列表
    /// </summary>
    public class PurchaseOrderReturn
    {
        /// <summary>
        /// 采购明细ID
        /// </summary>
        public long PurchaseItemId { get; set; }
        /// <summary>
        /// 商品图片地址
        /// </summary>
        public string GoodImgUrl { get; set; }
        /// <summary>
        /// 商品地址
        /// </summary>
        public string GoodUrl { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 采购价格
        /// </summary>
        public decimal PurchasePrice { get; set; }        
        /// <summary>
        /// 采购数量
        /// </summary>
        public int PurchaseQuantity { get; set; }
        /// <summary>
        /// 采购明细状态ID
        /// </summary>
        public byte PurchaseItemGoodsStatuId { get; set; }
        /// <summary>
        /// 采购-商品规格
        /// </summary>
        public string PurchaseSkuTitle { get; set; }        
        /// <summary>
        /// 退货数量
        /// </summary>
        public int ReturnQuantity { get; set; }
        /// <summary>
        /// 破损的数量
        /// </summary>
        public int SignQuantity { get; set; }
        /// <summary>
        /// 顾客购买的数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int HasQty { get; set; }
        /// <summary>
        /// 第三方商品规格
        /// </summary>
        public string OutSkuTitle { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string SkuCnTitle { get; set; }
    }
}
