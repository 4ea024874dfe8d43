/*
 * Maps rows from ADO.NET DataTables into order API domain objects. GetCustomerOrderToDataRow
 * builds one order from an order row and pulls its items from a separate item table by order id
 * through GetCustomerOrderItemToDataRow. Both methods turn status ids into labels through
 * GetLocalStatusName, using the caller's language code. When the order row has no exchange rate,
 * one is fetched from the basic service resolved through Kernel. GetStatusList turns a table of id
 * and count rows into status tab entries. Columns are read by name, and several conversions throw
 * on null or malformed values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Utilities = Mellatec.Utilities;
using CustomerOrder = Mellatec.Api.Domain.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using Customer = Mellatec.Api.Domain.Customer;

namespace PelbeRex.OrdersApi.Core
{
    public class DataTableToEntity
    {
        /// <summary>
        /// Reads one order row into a CustomerOrder and attaches its items, filtered by OrderID
        /// from itemdt, which may hold items of many orders. Language selects the status labels and
        /// is also passed to the exchange rate lookup. If the query lacks any column named here,
        /// the indexer throws.
        /// </summary>
        public static CustomerOrder GetCustomerOrderToDataRow(DataRow dr, DataTable itemdt,string Language)
        {
            var response = new CustomerOrder();
            response.OrderNo = dr["OrderNo"].ToString();
            response.CustomerOrderId = long.Parse(dr["OrderID"].ToString());
            // DBNull turns into an empty string through ToString, so a null AssignedById leaves
            // AuditCS null. Otherwise the (long) cast needs the column to hold a boxed long, so an
            // int column would throw.
            response.AuditCS = !string.IsNullOrEmpty(dr["AssignedById"].ToString()) ? new BackgroundUser()
            {
                UserId = (long)dr["AssignedById"],
                Username = dr["AssignedName"].ToString()
            } : null;
            response.CustomerCurrencyCode = dr["CustomerCurrencyCode"].ToString();
            response.CreatedOn = Utilities.Helpers.DataTypeHelper.GetDateTime(dr["CreatedOn"]);
            // There is no null check here, unlike ModifiedById below, so Convert.ToInt64 throws on
            // a DBNull CreateById.
            response.CreatedById = System.Convert.ToInt64(dr["CreateById"]);
            response.CreatedByName = dr["CreateByName"].ToString();
            // A missing modifier is stored as 0 and a missing ModifiedOn as DateTime.MinValue, so
            // callers must test those values rather than null.
            response.ModifiedById = !string.IsNullOrEmpty(dr["ModifiedById"].ToString()) ? System.Convert.ToInt64(dr["ModifiedById"]) : 0;
            response.LabelMessage = dr["LabelMessage"].ToString();
            response.ModifiedByName = dr["ModifiedByName"].ToString();
            response.ModifiedOn = !string.IsNullOrEmpty(dr["ModifiedOn"].ToString()) ? Utilities.Helpers.DataTypeHelper.GetDateTime(dr["ModifiedOn"]) : DateTime.MinValue;
            // The Guid constructor throws FormatException on an empty or malformed UniqueId.
            response.UniqueId = new Guid(dr["UniqueId"].ToString());
            // When the row has no stored rate, a rate from RMB to the customer currency is fetched
            // through the basic service, so CustomerCurrencyCode must already be set above. The
            // enum arguments are passed as raw numbers.
            response.ExchangeRate = string.IsNullOrEmpty(dr["ExchangeRate"].ToString()) ? Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetExchangeRate((Mellatec.Api.Enums.ExchangeRateLevels)2, (Mellatec.Api.Enums.ExchangeDirections)1, "RMB", response.CustomerCurrencyCode, Language).Rate : Utilities.Helpers.DataTypeHelper.GetDecimal(dr["ExchangeRate"]);
            response.CnFreightAmount = Utilities.Helpers.DataTypeHelper.GetDecimal(dr["Cn2CnActualFreight"]);
            response.Country = dr["Country"].ToString();
            response.Customer = new Customer()
            {
                CustomerCode = dr["CustomerCode"].ToString(),
                CustomerId = Convert.ToInt64(dr["CustomerId"].ToString()),
                Name = dr["CustomerName"].ToString()
            };
            response.ShopId = Utilities.Helpers.DataTypeHelper.GetLongNull(dr["ShopId"]);
            response.TransnationalFreightType = dr["TransnationalFreightType"].ToString();
            // The items' freight is stored in the customer currency, like their prices, so it is
            // not converted.
            response.Cn2TransnationalFreightAmount = Utilities.Helpers.DataTypeHelper.GetDecimal(dr["CN2THFreight"]);
            response.Cn2TransnationalFreightDiscount = Utilities.Helpers.DataTypeHelper.GetDecimal(dr["TransnationalFreightDiscount"]);
            response.LocalFreightAmount = Utilities.Helpers.DataTypeHelper.GetDecimal(dr["NativeLogisticsAmout"].ToString());
            // These currencies are set, not read: local and transnational freight follow the
            // customer currency, and the China freight is labelled RMB.
            response.LocalFreightCurrency = response.CustomerCurrencyCode;
            response.CnFreightCurrency = "RMB";
            response.Cn2TransnationalCurrency = response.CustomerCurrencyCode;
            response.Status = dr["OrderStatus"].ToString();
            response.StatusId = dr["Status"].ToString().GetByte();
            // The raw status text is the fallback for status ids that have no mapped label. An
            // unrecognised Language yields an empty string instead.
            response.CustomerStatus = GetLocalStatusName(response.StatusId, Language, response.Status);
            response.PaymentTypeId = Utilities.Helpers.DataTypeHelper.GetByte(dr["PaymentTypeId"].ToString());
            response.ReceiveInformation = new ReceiveInformation()
            {
                ReceiverName = dr["ReceiverName"].ToString(),
                Address = dr["Address"].ToString(),
                City = dr["CityName"].ToString(),
                Country = dr["Country"].ToString(),
                District = dr["DistrictName"].ToString(),
                Postalcode = dr["Postalcode"].ToString(),
                Province = dr["ProvinceName"].ToString(),
                Region = dr["RegionName"].ToString(),
                Mobile = dr["Mobile"].ToString(),
                Tel = dr["Phone"].ToString()
            };
            response.PurchasingSiteId = Utilities.Helpers.DataTypeHelper.GetInt(dr["PurchasingSiteId"]);
            // A stored 0 maps to true and any other value maps to false. Convert.ToInt32 throws if
            // the column is DBNull. The item-level flag in GetCustomerOrderItemToDataRow maps 0 to
            // false.
            int haveEvaluation = Convert.ToInt32(dr["HaveEvaluation"]);
            response.HaveEvaluation = haveEvaluation == 0 ? true : false;
          
            response.OutDate = Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["OutDate"].ToString());
            response.TotalAmountCurrencyCode = dr["TotalAmountCurrencyCode"].ToString();
            // Both total exchange rates reuse ExchangeRate, including a rate fetched by the
            // fallback above, rather than reading columns of their own.
            response.TotalAmountExchangeRate = response.ExchangeRate;
            response.TotalPaymentCurrencyCode = dr["TotalPaymentCurrencyCode"].ToString();
            response.TotalPaymentExchangeRate = response.ExchangeRate;
            // An empty GoodsQuantity counts as 0, and a non-numeric value makes Convert.ToInt32
            // throw.
            response.TotalAuditQuantity = Convert.ToInt32(string.IsNullOrEmpty(dr["GoodsQuantity"].ToString()) ? "0" : dr["GoodsQuantity"].ToString());
            response.PaidAmountCurrency = dr["PaidAmountCurrencyCode"].ToString();
            response.PaidAmount = string.IsNullOrEmpty(dr["PaidAmount"].ToString()) ?  0 : Utilities.Helpers.DataTypeHelper.GetDecimal(dr["PaidAmount"]);
            response.OrderMemo = dr["CustomerRemark"].ToString();
            response.SupplyFeightAmount = Utilities.Helpers.DataTypeHelper.GetDecimal(dr["SupplyFeightAmount"]);
            // Both totals below test TotalAmount. If it is present, both values are read from
            // their columns. If it is empty, TotalPayment falls back to GoodsAmount and
            // TotalAmount is summed from it, so TotalPayment must be set first. Example with
            // TotalAmount empty, GoodsAmount 100, CnFreight 10, local freight 5 and transnational
            // freight 20: TotalPayment is 100 and TotalAmount is 135.
            response.ResponseList = GetCustomerOrderItemToDataRow(response.CustomerOrderId, itemdt, Language);
            //外币总SKU商品额TotalPayment
            response.TotalPayment = !string.IsNullOrEmpty(dr["TotalAmount"].ToString()) ? Utilities.Helpers.DataTypeHelper.GetDecimal(dr["TotalPayment"]) : Utilities.Helpers.DataTypeHelper.GetDecimal(dr["GoodsAmount"]);
            //外币总金额TotalAmount
            response.TotalAmount = !string.IsNullOrEmpty(dr["TotalAmount"].ToString()) ? Utilities.Helpers.DataTypeHelper.GetDecimal(dr["TotalAmount"]) : response.TotalPayment + response.CnFreightAmount + response.LocalFreightAmount + response.Cn2TransnationalFreightAmount;
            response.CustomerOrderSourceId = Utilities.Helpers.DataTypeHelper.GetByte(dr["CustomerOrderSourceId"].ToString());
            response.CustomerOrderSourceName = dr["CustomerOrderSourcesName"].ToString();
            response.IsFreeBuy = Utilities.Helpers.DataTypeHelper.GetBool(dr["IsFreeBuy"]);
            response.HaveAfterSale= dr["HaveAfterSale"].ToString();
            return response;
        }
        /// <summary>
        /// Scans every row of dt and keeps, in table order, the rows whose OrderId equals the
        /// argument. An order with no matching rows gets an empty list. Each call walks the whole
        /// table, so mapping n orders against one shared table costs n full scans.
        /// </summary>
        public static List<CustomerOrderItem> GetCustomerOrderItemToDataRow(long OrderId, DataTable dt, string Language)
        {
            var mallservice = Kernel.GetService<Mellatec.Server.Services.Contracts.IMallService>();
            List<CustomerOrderItem> lst = new List<CustomerOrderItem>();
            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToInt64 throws on a DBNull OrderId, so every row in dt needs one, even
                // the rows of other orders.
                if (System.Convert.ToInt64(dr["OrderId"]) == OrderId)
                {
                    string outid = dr["OutID"].ToString(); //外部商品ID
                    var item = new CustomerOrderItem();
                    item.ItemId = Convert.ToInt64(dr["ItemId"]);
                    item.Weburl = dr["GoodsURL"].ToString();
                    // An empty GoodsID becomes 0 instead of throwing.
                    item.GoodId  = string.IsNullOrEmpty(dr["GoodsID"].ToString()) ? 0: Convert.ToInt64(dr["GoodsID"]);
                    item.Product = dr["GoodsName"].ToString();
                    item.SkuTitle = dr["OutSkuTitle"].ToString();
                    item.OutId = outid;
                    item.MallId = Convert.ToInt32(dr["MallId"]);
                    // A value containing http anywhere is kept as it is. Any other value, such as
                    // a protocol-relative path starting with //, gets the https: scheme prepended,
                    // and an empty column yields the bare scheme text.
                    item.ImagePath = dr["GoodsImgURL"].ToString().Contains("http") ? dr["GoodsImgURL"].ToString() : "https:" + dr["GoodsImgURL"].ToString();
                    item.Price = Convert.ToDecimal(dr["Price"]);
                    item.Quantity = Convert.ToInt32(dr["Quantity"]);
                    item.FailureReasonTypeName = dr["FailureReasonTypeName"].ToString();
                    item.GoodsStatus = dr["ItemStatus"].ToString();
                    item.GoodsStatusId = Convert.ToInt32(dr["ItemStatusID"]);
                    item.CustomerGoodsStatus = GetLocalStatusName(item.GoodsStatusId, Language, item.GoodsStatus);
                    // DBNull or a false value gives false and a true value gives true, so an int
                    // column holding 0 maps to false here.
                    item.HaveEvaluation = dr["HaveEvaluation"] == DBNull.Value || !Convert.ToBoolean(dr["HaveEvaluation"]) ? false : true;
                    lst.Add(item);
                }
            }
            return lst;
        }
        /// <summary>
        /// Builds one StatusTabModel per row from the ID and Count columns, in table order, without
        /// filtering or merging duplicate ids.
        /// </summary>
        public static List<StatusTabModel> GetStatusList(DataTable dt)
        {
            var list = new List<StatusTabModel>();
            foreach (DataRow dr in dt.Rows)
            {
                var item = new StatusTabModel();
                item.StatuId = Convert.ToInt64(dr["ID"]);
                item.OrderCount = Utilities.Helpers.DataTypeHelper.GetInt(dr["Count"]);
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Maps a status id to a label in the language named by an exact, case-sensitive code: CN,
        /// VN, ID, EN, TH or KH. In every language, ids 1 and 2 share a label, ids 5 to 7 share
        /// one, and 3, 4, 8 and 9 each have their own. Any other id returns oldstatus. For example,
        /// (6, EN) gives Be ordered and (12, EN) gives oldstatus.
        /// </summary>
        public static string GetLocalStatusName(int statusid,string language,string oldstatus)
        {
            // This value stays empty through the default branch, so an unknown code, a lower-case
            // one such as en, or null returns an empty string, not oldstatus.
            string statusname = "";
            switch (language)
            {
                case "CN":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "待审核";
                    else if (statusid == 3) statusname = "待付款";
                    else if (statusid == 4) statusname = "待补款";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "待订购";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "待发货";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "待签收";
                    else statusname = oldstatus;
                    break;
                case "VN":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "Chờ sét duyệt";
                    else if (statusid == 3) statusname = "Khi chờ thanh toán";
                    else if (statusid == 4) statusname = "Mục được hoàn thành";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "được đặt hàng";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "待发货";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "nhận cấp phát";
                    else statusname = oldstatus;
                    break;
                case "ID":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "tunggu diperiksa";
                    else if (statusid == 3) statusname = "Tunggu Pembayaran";
                    else if (statusid == 4) statusname = "Bagian akan selesai";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "diperintahkan";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "Menunggu untuk pengiriman";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "sambil menunggu diterimanya";
                    else statusname = oldstatus;
                    break;
                case "EN":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "Pending Audit";
                    else if (statusid == 3) statusname = "Pending Payment";
                    else if (statusid == 4) statusname = "Section to be completed";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "Be ordered";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "Waiting for delivery";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "Pending receipt";
                    else statusname = oldstatus;
                    break;
                case "TH":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "รออนุมัติ";
                    else if (statusid == 3) statusname = "รอดำเนินการชำระเงิน";
                    else if (statusid == 4) statusname = "ส่วนจะแล้วเสร็จ";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "สั่งซื้อ";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "รอสำหรับการจัดส่ง";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "ใบเสร็จรับเงินที่รอดำเนินการ";
                    else statusname = oldstatus;
                    break;
                case "KH":
                    if (new[] { 1, 2 }.Contains(statusid)) statusname = "រង់ចាំពិនិត្យការបញ្ជារទិញ";
                    else if (statusid == 3) statusname = "រង់ចាំអតិថិជនបង់ប្រាក់";
                    else if (statusid == 4) statusname = "រង់ចាំអតិថិជនបន្ថែមប្រាក់";
                    else if (new[] { 5, 6, 7 }.Contains(statusid)) statusname = "កំពុងប្រតិបត្តិការបញ្ជារទិញ";
                    else if (new[] { 8 }.Contains(statusid)) statusname = "កំពុងរង់ចាំសម្រាប់ការចែកចាយ";
                    else if (new[] { 9 }.Contains(statusid)) statusname = "ទំនិញកំពុងត្រូវបានបញ្ជូនទៅឃ្លាំងនៅប្រទេសចិន";
                    else statusname = oldstatus;
                    break;
                default:
                    break;
            }
            return statusname;
        }
    }
}
