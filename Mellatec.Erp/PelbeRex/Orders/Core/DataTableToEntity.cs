/*
 * Turns rows of ADO.NET DataTables into the order module's entity objects. These include customer
 * orders with their item and purchase-number lists, purchase orders and their items, status tab
 * counts, and stocking and supplementary order records. Parent mappers take one DataRow plus whole
 * child tables and keep only the child rows whose key matches the parent, so callers can pass
 * unfiltered child tables and each parent costs one scan of every child table. The class holds no
 * state; every column is read by name, so a missing column makes the DataRow indexer throw. The
 * alias fixes CustomerOrderItem to the Mellatec.Data.SqlClient type for this file.
 */
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using PelbeRex.Orders.Entity.Orders;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// DataTabe与实体互转类
    /// </summary>
    public static class DataTableToEntity
    {
        /// <summary>
        /// Builds one customer order from dr, then fills its CustomerOrderItems from itemdt and its
        /// PurchaseNos from purchasedt, using the order's own OrderId and RepurchaseId as filters.
        /// Every column named below must exist in dr's table, even if its value is null.
        /// </summary>
        public static CustomerOrderListEntity GetCustomerOrderToDataRow(DataRow dr, DataTable itemdt, DataTable purchasedt)
        {
            #region 主表

            CustomerOrderListEntity item = new CustomerOrderListEntity();

            // OrderId goes through ToString and then Convert.ToInt64, so a DBNull value becomes ""
            // and throws FormatException; this column must always hold a number.
            item.OrderId = Convert.ToInt64(dr["OrderId"].ToString());
            item.OrderNo = dr["OrderNo"].ToString();
            item.WebsiteId = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["WebsiteId"].ToString());
            item.CreatedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dr["CreatedOn"]);
            item.CustomerId = Convert.ToInt64(dr["CustomerId"]);
            item.CustomerName = dr["CustomerName"].ToString();
            item.CustomerCode = dr["CustomerCode"].ToString();
            item.CustomerRemark = dr["CustomerRemark"].ToString();
            // A DBNull value turns into "" here, and new Guid("") throws FormatException, so
            // CustomerUniqueId (and UniqueId below) must never be null.
            item.CustomerUniqueId = new Guid(dr["CustomerUniqueId"].ToString());
            item.OrderAuditById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["OrderAuditById"]);
            item.OrderAuditByName = dr["OrderAuditByName"].ToString();
            item.AssignedPurchasingName = dr["AssignedPurchasingName"].ToString();
            item.CustomerRemark = dr["CustomerRemark"].ToString();
            item.UniqueId = new Guid(dr["UniqueId"].ToString());
            item.DistrictId = Convert.ToInt64(dr["DistrictId"]);
            item.PayAuditOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["PayAuditOn"]);
            item.GoodsAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["GoodsAmount"]);
            item.NativeLogisticsAmout = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["NativeLogisticsAmout"]);
            item.Cn2CnFreight = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["Cn2CnFreight"]);
            item.CN2THFreight = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["CN2THFreight"]);
            item.ItemCount = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["ItemCount"].ToString());
            item.CustomerCode = dr["CustomerCode"].ToString();
            item.OrderStatus = dr["OrderStatus"].ToString();
            // An empty or DBNull column gives Guid.Empty wrapped in a nullable, not null, so this
            // property is never null after mapping. Code that checks for "no combined shipment"
            // has to compare against Guid.Empty.
            item.CombinedShippingIdentifier = new Guid?(dr["CombinedShippingIdentifier"].ToString().Equals("") ? Guid.Empty : new Guid(dr["CombinedShippingIdentifier"].ToString()));
            item.Status = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["Status"].ToString());
            item.AssignedPurchasingOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AssignedPurchasingOn"]);
            item.PurchaseFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["PurchaseFinishedOn"]);
            item.PaidAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["PaidAmount"]);
            item.AssignedPurchasingById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["AssignedPurchasingById"]);
            item.OrderAuditOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["OrderAuditOn"]);
            item.AssignedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AssignedOn"]);
            item.AssignedName = dr["AssignedName"].ToString();
            item.CustomerCurrencyCode = dr["CustomerCurrencyCode"].ToString();
            item.SupplierId = dr["SupplierId"].ToString();
            // A direct unbox works only when the stored value is exactly a byte, as a SQL tinyint
            // column yields. A DBNull value or a wider integer type throws InvalidCastException.
            item.CustomerOrderSourceId = (byte)dr["CustomerOrderSourceId"];
            item.CustomerOrderSourceName = dr["CustomerOrderSourcesName"].ToString();
            // RepurchaseOrderId stays at its default unless the column has text; otherwise
            // long.Parse needs plain integer text. For example, "1024" gives 1024.
            if (!string.IsNullOrEmpty(dr["RepurchaseOrderId"].ToString()))
            {
                item.RepurchaseOrderId = new Nullable<long>(long.Parse(dr["RepurchaseOrderId"].ToString()));
            }
            item.RepurchaseId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuidNull(dr["RepurchaseId"]);
            item.IsNeedAttach = false;

            #endregion 主表

            #region 子表

            // RepurchaseId has to be assigned before this call, because
            // GetCustomerOrderItemToDataRow uses it to narrow which item rows belong to this
            // order.
            item.CustomerOrderItems = GetCustomerOrderItemToDataRow(item.OrderId, item.RepurchaseId, itemdt);//产品

            // Purchase numbers are matched on OrderId alone. Unlike the items, they are not
            // narrowed by RepurchaseId.
            item.PurchaseNos = GetPurchaseNosToDataRow(item.OrderId, purchasedt);//订单编号

            #endregion 子表

            #region 附加内容

            item.IsVip = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsVip"]);
            item.ServiceLevelType = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["ServiceLevelType"]);
            item.CancelReasonType = dr["CancelReasonType"].ToString();
            // Same exact-byte unbox as CustomerOrderSourceId, so a null or non-tinyint value
            // throws.
            item.TransnationalFreightTypeId = (byte)dr["TransnationalFreightTypeId"];
            item.IsLockCs = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsLockCs"]);
            // The PurchasingSiteId column feeds the PurchaseSiteID property; the names differ.
            item.PurchaseSiteID = DataTypeHelper.GetInt(dr["PurchasingSiteId"]);
            item.RepurchasedById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["RepurchasedById"]);
            item.RepurchasedName = dr["RepurchasedName"].ToString();
            item.RepuchaseReasonType = dr["RepuchaseReasonType"].ToString();
            item.DelayPurchaseType = dr["DelayPurchaseType"].ToString();
            #endregion 附加内容

            return item;
        }

        /// <summary>
        /// Scans every row of dt and returns new CustomerOrderItem objects for the rows that belong
        /// to the order identified by OrderId and, when present, reId. The result is an empty list
        /// if nothing matches.
        /// </summary>
        public static List<CustomerOrderItem> GetCustomerOrderItemToDataRow(long OrderId, Guid? reId, DataTable dt)
        {
            List<CustomerOrderItem> items = new List<CustomerOrderItem>();
            foreach (DataRow dr in dt.Rows)
            {
                // The conversion runs on every row before any filtering, so a DBNull OrderId in
                // any row, even one for another order, throws InvalidCastException.
                long orderId = Convert.ToInt64(dr["OrderId"]);
                Guid? reId1 = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuidNull(dr["RepurchaseId"]);
                bool checkinfo = false;
                // Rows are narrowed by repurchase id only when both the parent and the row carry
                // one. Example: with parent reId A and a row reId B on the same order, the row is
                // dropped. With parent reId null and row reId B, the row is kept because only the
                // order ids are compared.
                if (reId.HasValue && reId1.HasValue)
                {
                    checkinfo = (reId.Value == reId1.Value && orderId == OrderId);
                }
                else
                {
                    checkinfo = (orderId == OrderId);
                }

                if (checkinfo)
                {
                    CustomerOrderItem item = new CustomerOrderItem();
                    item.ItemId = Convert.ToInt64(dr["ItemId"]);
                    item.GoodsURL = dr["GoodsURL"].ToString();
                    item.GoodsName = dr["GoodsName"].ToString();
                    item.GoodsImgURL = dr["GoodsImgURL"].ToString();
                    // Convert.ToInt32 throws on DBNull, so MallId always ends up with a value here
                    // even though its type allows null.
                    item.MallId = new Nullable<int>(Convert.ToInt32(dr["Mallid"]));
                    item.OutId = dr["OutId"].ToString();
                    items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Returns the purchase numbers whose numeric OrderId equals OrderId, in table order. Like
        /// the item scan, it converts every row's OrderId first, so a null in any row throws.
        /// </summary>
        public static List<PurchaseNo> GetPurchaseNosToDataRow(long OrderId, DataTable dt)
        {
            List<PurchaseNo> items = new List<PurchaseNo>();
            foreach (DataRow dr in dt.Rows)
            {
                long orderId = Convert.ToInt64(dr["OrderId"]);
                if (orderId == OrderId)
                {
                    PurchaseNo item = new PurchaseNo();
                    item.UniqueId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dr["UniqueId"].ToString());
                    item.PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
                    items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Maps a single purchase-order row into PurchaseOrderListEntity and attaches no child
        /// lists; its items are built separately by GetPurchaseItemToDataTable.
        /// </summary>
        public static PurchaseOrderListEntity GetPurchaseOrderToDataRow(DataRow dr)
        {
            #region 主表

            PurchaseOrderListEntity item = new PurchaseOrderListEntity();

            // PurchaseOrderId is read through GetInt, while GetPurchaseItemToDataTable filters on
            // a long, so item lookups pass this int widened to long.
            item.PurchaseOrderId = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["PurchaseOrderId"].ToString());
            item.ParentId = Mellatec.Utilities.Helpers.DataTypeHelper.GetIntNull(dr["ParentId"].ToString());
            item.PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
            item.OutTradeSN = dr["OutTradeSN"].ToString();
            item.OutTotalFee = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["OutTotalFee"].ToString());
            item.CustomerOrderNo = dr["CustomerOrderNo"].ToString();
            // These Convert.ToInt64 reads (PurchaseById, MallAgentAccountsId, ShopId,
            // ModifiedById) throw on DBNull, so those columns must be filled for every purchase
            // order.
            item.PurchaseById = Convert.ToInt64(dr["PurchaseById"]);
            item.PurchaseByName = dr["PurchaseByName"].ToString();
            item.PurchasedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dr["PurchasedOn"]);
            item.IsBySystem = Mellatec.Utilities.Helpers.DataTypeHelper.GetBoolNull(dr["IsBySystem"]);
            item.MallAgentAccountsId = Convert.ToInt64(dr["MallAgentAccountsId"]);
            item.MallId = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["MallId"]);
            item.ShopId = Convert.ToInt64(dr["ShopId"]);
            item.ModifiedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dr["ModifiedOn"]);
            item.ModifiedById = Convert.ToInt64(dr["ModifiedById"]);
            item.ModifiedByName = dr["ModifiedByName"].ToString();
            item.PackageReceiveFreightModeId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["PackageReceiveFreightModeId"].ToString());
            item.Cn2CnFreightAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["Cn2CnFreightAmount"]);
            item.ExpressOrderId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["ExpressOrderId"]);
            item.PayById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["PayById"]);
            item.PayByName = dr["PayByName"].ToString();
            item.PayOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["PayOn"]);
            item.LoanOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["LoanOn"]);
            item.LoanById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["LoanById"]);
            item.LoanByName = dr["LoanByName"].ToString();
            item.Remark = dr["Remark"].ToString();
            item.PayAccountId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["PayAccountId"]);
            item.OutPaySN = dr["OutPaySN"].ToString();
            item.OutPaySNs = dr["OutPaySNs"].ToString();
            item.PayUrl = dr["PayUrl"].ToString();
            item.ShopContact = dr["ShopContact"].ToString();
            item.WarehouseId = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["WarehouseId"]);
            item.PurchaseGoodsStatuId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["PurchaseGoodsStatuId"].ToString());
            item.PurchaseFinancialStatuId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["PurchaseFinancialStatuId"].ToString());
            // Empty text, which includes DBNull, maps to null. Otherwise Convert.ToByte converts
            // the raw value and throws OverflowException outside 0–255. For example, 3 gives 3,
            // but 300 throws.
            item.PurchaseExtraGoodsStatuId = dr["PurchaseExtraGoodsStatuId"].ToString().Equals("") ? null : Convert.ToByte(dr["PurchaseExtraGoodsStatuId"]);
            item.PurchaseExtraFinancialStatuId = dr["PurchaseExtraFinancialStatuId"].ToString().Equals("") ? null : Convert.ToByte(dr["PurchaseExtraFinancialStatuId"]);
            item.DeletionStateCode = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["DeletionStateCode"].ToString());
            item.TransferedToWmsOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["TransferedToWmsOn"]);
            item.PayRemark = dr["PayRemark"].ToString();
            item.Cn2CnFreightCurrency = dr["Cn2CnFreightCurrency"].ToString();
            // UniqueId goes through new Guid on the text form, so a null value throws
            // FormatException, as in the customer-order mapper.
            item.UniqueId = new Guid(dr["UniqueId"].ToString());
            item.ReceiveName = dr["ReceiveName"].ToString();
            item.ReceiveMobile = dr["ReceiveMobile"].ToString();
            item.ActualPayment = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["ActualPayment"]);
            item.AccountPayment = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["AccountPayment"]);
            item.ActualRefund = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["ActualRefund"]);
            item.RefundAccountId = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["RefundAccountId"]);
            item.RefundRemark = dr["RefundRemark"].ToString();
            item.SellerSendStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["SellerSendStartedOn"].ToString());
            item.SellerSendFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["SellerSendFinishedOn"].ToString());
            item.ChinaReceiveStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["ChinaReceiveStartedOn"].ToString());
            item.ChinaReceiveFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["ChinaReceiveFinishedOn"].ToString());
            item.ChinaSendStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["ChinaSendStartedOn"].ToString());
            item.ChinaSendFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["ChinaSendFinishedOn"].ToString());
            item.AbroadReceiveStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AbroadReceiveStartedOn"].ToString());
            item.AbroadReceiveFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AbroadReceiveFinishedOn"].ToString());
            item.AbroadSendStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AbroadSendStartedOn"].ToString());
            item.AbroadSendFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["AbroadSendFinishedOn"].ToString());
            item.CustomerReceiveStartedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["CustomerReceiveStartedOn"].ToString());
            item.CustomerReceiveFinishedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["CustomerReceiveFinishedOn"].ToString());
            item.LastSynchedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["LastSynchedOn"].ToString());
            item.IsCreatedBySeller = Mellatec.Utilities.Helpers.DataTypeHelper.GetBoolNull(dr["IsCreatedBySeller"].ToString());
            // Same empty-means-null rule as the extra status ids: a null source id stays null, and
            // a value is narrowed to a byte.
            item.PurchaseOrderSourceId = dr["PurchaseOrderSourceId"].ToString().Equals("") ? null : Convert.ToByte(dr["PurchaseOrderSourceId"]);
            item.MallName = dr["MallName"].ToString();
            item.DefaultPayAccountId = Mellatec.Utilities.Helpers.DataTypeHelper.GetIntNull(dr["DefaultPayAccountId"]);
            item.FinancialStatu = dr["FinancialStatu"].ToString();
            item.ExtraFinancialStatu = dr["ExtraFinancialStatu"].ToString();
            item.GoodsStatu = dr["GoodsStatu"].ToString();
            item.Nick = dr["Nick"].ToString();
            item.CustomerCode = dr["CustomerCode"].ToString();
            item.AccountName = dr["AccountName"].ToString();
            item.CustomerName = dr["CustomerName"].ToString();
            item.IsOfflineOrder = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsOfflineOrder"]);
            item.DiscountAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["DiscountAmount"]);
            item.IsVip = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsVip"]);
            // Unlike the customer-order mapper, which uses GetByte, this calls Convert.ToByte
            // directly, so a DBNull ServiceLevelType throws InvalidCastException here.
            item.ServiceLevelType = Convert.ToByte(dr["ServiceLevelType"]);
            item.SSAmount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["SSAmount"]);
            item.NeedPayment = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimalNull(dr["NeedPayment"]);
            item.IsSupportCard = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsSupportCard"]);
            item.IsNeedRepurchase = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["IsNeedRepurchase"]);
            item.CanAutoPay = Mellatec.Utilities.Helpers.DataTypeHelper.GetBool(dr["CanAutoPay"]);
            #endregion 主表
            return item;
        }

        /// <summary>
        /// 获取采购商品
        /// </summary>
        /// <param name="PurchaseOrderId"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<PurchaseItem> GetPurchaseItemToDataTable(long PurchaseOrderId, DataTable dt)
        {
            // Works the same way as the customer-item scan, but keys on PurchaseOrderId: every row
            // is converted and only matching rows become PurchaseItem objects.
            List<PurchaseItem> items = new List<PurchaseItem>();
            foreach (DataRow dr in dt.Rows)
            {
                // The conversion happens before the comparison, so every row in dt needs a
                // non-null PurchaseOrderId.
                long pid = Convert.ToInt64(dr["PurchaseOrderId"]);
                if (pid == PurchaseOrderId)
                {
                    PurchaseItem item = new PurchaseItem();
                    item.PurchaseItemId = Convert.ToInt64(dr["PurchaseItemId"]);
                    // pid is reused instead of reading the column again; it equals PurchaseOrderId
                    // for every row that gets this far.
                    item.PurchaseOrderId = pid;
                    item.PurchaseQuantity = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["PurchaseQuantity"]);
                    item.PurchasePrice = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dr["PurchasePrice"]);
                    item.PurchasePriceCurrency = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["PurchasePriceCurrency"]);
                    item.CreatedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dr["CreatedOn"]);
                    // CreatedById and ModifiedById use Convert.ToInt64 and throw on DBNull, while
                    // the other id columns go through the nullable helpers.
                    item.CreatedById = Convert.ToInt64(dr["CreatedById"]);
                    item.CreatedByName = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["CreatedByName"]);
                    item.GoodId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["GoodId"]);
                    item.GoodName = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["GoodName"]);
                    item.GoodImgUrl = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["GoodImgUrl"]);
                    item.GoodUrl = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["GoodUrl"]);
                    item.CustomerSkuTitle = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["CustomerSkuTitle"]);
                    item.PurchaseSkuTitle = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["PurchaseSkuTitle"]);
                    item.DeletionStateCode = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["DeletionStateCode"].ToString());
                    item.SignInOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["SignInOn"]);
                    item.SignInById = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["SignInById"]);
                    item.SignInByName = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["SignInByName"]);
                    item.ModifiedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dr["ModifiedOn"]);
                    item.ModifiedById = Convert.ToInt64(dr["ModifiedById"]);
                    item.ModifiedByName = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["ModifiedByName"]);
                    item.PurchaseItemGoodsStatuId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["PurchaseItemGoodsStatuId"].ToString());
                    item.PurchaseItemFinancialStatuId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByte(dr["PurchaseItemFinancialStatuId"].ToString());
                    // string.IsNullOrEmpty here and Equals("") in the purchase-order mapper give
                    // the same result, since DBNull's text is "". Either way a null value becomes
                    // null, and any other value must fit in a byte.
                    item.PurchaseExtraGoodsStatuId = string.IsNullOrEmpty(dr["PurchaseExtraGoodsStatuId"].ToString()) ? null : Convert.ToByte(dr["PurchaseExtraGoodsStatuId"]);
                    item.WmsReceivedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["WmsReceivedOn"]);
                    item.WmsStockOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTimeNull(dr["WmsStockOn"]);
                    item.WmsStockNo = Mellatec.Utilities.Helpers.DataTypeHelper.GetString(dr["WmsStockNo"]);
                    item.UniqueId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dr["UniqueId"]);
                    item.OrderGoodId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLongNull(dr["OrderGoodId"]);
                    item.ReturnQuantity = Mellatec.Utilities.Helpers.DataTypeHelper.GetIntNull(dr["ReturnQuantity"]);
                    item.StockOrderItemID = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuidNull(dr["StockOrderItemID"]);
                    items.Add(item);
                }
            }

            return items;
        }

        #region  状态列表

        /// <summary>
        /// Maps every row, without filtering, to one StatusTabModel, taking the id from the ID
        /// column and the count from Count. An empty table gives an empty list.
        /// </summary>
        public static List<StatusTabModel> GetStatusList(DataTable dt)
        {
            List<StatusTabModel> items = new List<StatusTabModel>();
            foreach (DataRow dr in dt.Rows)
            {
                StatusTabModel item = new StatusTabModel();
                item.StatuId = Convert.ToInt64(dr["ID"]);
                item.StatusName = dr["Name"].ToString();
                item.OrderCount = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["Count"]);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Same as GetStatusList, except the id comes from the Value column instead of ID, so the
        /// two methods are not interchangeable for the same table.
        /// </summary>
        public static List<StatusTabModel> GetStockingStatusList(DataTable dt)
        {
            List<StatusTabModel> items = new List<StatusTabModel>();
            foreach (DataRow dr in dt.Rows)
            {
                StatusTabModel item = new StatusTabModel();
                item.StatuId = Convert.ToInt64(dr["Value"]);
                item.StatusName = dr["Name"].ToString();
                item.OrderCount = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dr["Count"]);
                items.Add(item);
            }
            return items;
        }
        #endregion
        #region 补订

        /// <summary>
        /// Builds one stocking-application record from dr, whose OrderId column holds a GUID rather
        /// than a number. It then attaches the matching purchase numbers from dt.
        /// </summary>
        public static ApplyForStockingOrderEntity GetApplyForStockingOrderEntity(DataRow dr, DataTable dt)
        {
            ApplyForStockingOrderEntity item = new ApplyForStockingOrderEntity
            {
                OrderID = DataTypeHelper.GetGuid(dr["OrderId"].ToString()),
                OrderNo = dr["OrderNo"].ToString(),
                WebSiteID = DataTypeHelper.GetInt(dr["WebsiteId"].ToString()),
                WarehouseId = DataTypeHelper.GetInt(dr["WarehouseId"].ToString()),
                CreatedOn = DataTypeHelper.GetDateTime(dr["CreatedOn"].ToString()),
                CreateByName = dr["CreateByName"].ToString(),
                ModifiedOn = DataTypeHelper.GetDateTime(dr["ModifiedOn"].ToString()),
                ExpectedStockOutDate = DataTypeHelper.GetDateTimeNull(dr["ExpectedStockOutDate"].ToString()),
                Remark = dr["Remark"].ToString(),
                OrderStatusID = DataTypeHelper.GetByte(dr["OrderStatusID"].ToString()),
                OrderStatusName = dr["OrderStatusName"].ToString(),
                Amount = DataTypeHelper.GetDecimal(dr["Amount"].ToString()),
                CurrencyCode = dr["CurrencyCode"].ToString(),
                AssignedPurchasingName = dr["AssignedPurchasingName"].ToString(),
            };
            // The key passed here is the GUID-based OrderID set in the initializer above, and the
            // rows of dt are matched against it by the GUID overload below.
            item.PurchaseNos = GetPurchaseNosToDataRow(item.OrderID, dt);
            // PurchaseAmount is set outside the initializer, after the purchase numbers, so dr
            // must also contain a PurchaseAmount column.
            item.PurchaseAmount = DataTypeHelper.GetDecimal(dr["PurchaseAmount"].ToString());
            return item;
        }

        /// <summary>
        /// Overload of the numeric version that matches on a GUID order id read from the OrderID
        /// column.
        /// </summary>
        public static List<PurchaseNo> GetPurchaseNosToDataRow(Guid OrderId, DataTable dt)
        {
            List<PurchaseNo> items = new List<PurchaseNo>();
            foreach (DataRow dr in dt.Rows)
            {
                // Guid.Parse throws FormatException for empty or malformed text. Because it runs
                // on every row before the comparison, a null OrderID anywhere in dt fails the
                // whole call.
                Guid orderId = Guid.Parse(dr["OrderID"].ToString());
                if (orderId == OrderId)
                {
                    PurchaseNo item = new PurchaseNo();
                    item.UniqueId = DataTypeHelper.GetGuid(dr["UniqueId"].ToString());
                    item.PurchaseOrderNo = dr["PurchaseOrderNo"].ToString();
                    items.Add(item);
                }
            }

            return items;
        }

        /// <summary>
        /// Maps every row to a CustomerOrderItemEntity with no filtering by order, so dt should
        /// already hold only the wanted rows.
        /// </summary>
        public static List<CustomerOrderItemEntity> GetCustomerOrderItems(DataTable dt)
        {
            List<CustomerOrderItemEntity> items = new List<CustomerOrderItemEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                var item = new CustomerOrderItemEntity
                {
                    ItemId = DataTypeHelper.GetInt(dr["ItemId"].ToString()),
                    OrderID = DataTypeHelper.GetInt(dr["OrderID"].ToString()),
                    ProductUniqueID = DataTypeHelper.GetGuid(dr["ProductUniqueID"].ToString()),
                    GoodsName = dr["GoodsName"].ToString(),
                    GoodsUrl = dr["GoodsUrl"].ToString(),
                    GoodsImgUrl = dr["GoodsImgUrl"].ToString(),
                    SkuUniqueId = DataTypeHelper.GetGuidNull(dr["ProductSkuUniqueId"].ToString()),
                    ProductSkuTitle = dr["ProductSkuTitle"].ToString(),
                    Quantity = DataTypeHelper.GetInt(dr["Quantity"].ToString()),
                    StockQuantity = DataTypeHelper.GetInt(dr["StockQuantity"].ToString()),
                    TranStockQty = DataTypeHelper.GetInt(dr["TranQty"].ToString()),
                };
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Maps every row to a SupplementaryOrderItem without filtering. An empty table gives an
        /// empty list.
        /// </summary>
        public static List<SupplementaryOrderItem> GetSupplementaryOrderItems(DataTable dt)
        {
            List<SupplementaryOrderItem> items = new List<SupplementaryOrderItem>();
            foreach (DataRow dr in dt.Rows)
            {
                var item = new SupplementaryOrderItem
                {
                    ItemId = DataTypeHelper.GetInt(dr["ItemId"].ToString()),
                    OrderId = DataTypeHelper.GetInt(dr["OrderId"].ToString()),
                    ShopId = DataTypeHelper.GetInt(dr["ShopId"].ToString()),
                    GoodsId = DataTypeHelper.GetInt(dr["GoodsId"].ToString()),
                    GoodsName = dr["GoodsName"].ToString(),
                    GoodsUrl = dr["GoodsUrl"].ToString(),
                    GoodsImgUrl = dr["GoodsImgUrl"].ToString(),
                    Quantity = DataTypeHelper.GetInt(dr["Quantity"].ToString()),
                    Price = DataTypeHelper.GetDecimal(dr["CnPrice"].ToString()),
                    CnFreight = DataTypeHelper.GetDecimalNull(dr["CnFreight"].ToString()),
                    ActualAmount = DataTypeHelper.GetDecimalNull(dr["ActualAmount"].ToString()),

                };
                items.Add(item);
            }
            return items;
        }
        #endregion
    }
}
