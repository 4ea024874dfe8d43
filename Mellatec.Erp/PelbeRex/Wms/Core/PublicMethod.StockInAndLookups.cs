/*
 * Part of the partial class PublicMethod, mixing a stock-posting routine with a set of read
 * helpers. SystemStockInByProductStock queues a notice header, one record per incoming line and
 * product-stock inserts or updates on the caller's ErpEntities context, so nothing is committed
 * until the caller saves that context. The lookup methods run stored procedures through DB.GetData
 * or DB.GetDataSet against the Bi, Vas, Erp or Item databases and read the first returned row. The
 * print-warehouse and employee lookups keep their results in the shared center cache service. The
 * remaining helpers clean strings, pick configured warehouse addresses, queue a duplicate-waybill
 * row and fetch declaration info and express numbers.
 */
using PelbeRex.Wms.Core.Domain;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using Mellatec;
using Mellatec.Api.Domain.Stock;
using Mellatec.Data.SqlClient;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using System.Collections.Concurrent;
using Mellatec.Api;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {
        /// <summary>
        /// 基于商品库存的单据
        /// </summary>
        /// <param name="db">EF数据源 DB.cs 解耦 给接口用</param>
        /// <param name="warehouse_id">仓库编号</param>
        /// <param name="item_list">集合 vas产品编号  erp产品编号 入库数量</param>
        /// <param name="order_no">单据编号</param>
        /// <param name="customer_name">客户名称</param>
        /// <param name="customer_code">客户编码</param>
        /// <param name="user_id">制单人编号</param>
        /// <param name="user_name">制单人姓名</param>
        /// <param name="target_ware_id">目标仓id</param>
        /// <param name="statu_id">状态 0:待处理 1:待审核 2:已完成</param>
        /// <param name="notice_type_id">(0:海外仓丢件赔偿,1:渠道对应客户,2:申请单出货,3:头程转运,4:二次包装,5:退件出库单)</param>
        public bool SystemStockInByProductStock(ErpEntities db, int warehouse_id, List<ProductStocks> item_list, string order_no, string customer_name, string customer_code, long user_id, string user_name, int? target_ware_id, byte statu_id, byte notice_type_id, decimal? rate)
        {
            // Every exception inside this block, including the stock-lock check further down,
            // reaches the caller as the same generic failure message.
            try
            {
                // An empty list returns false and queues nothing on the context.
                if (item_list.Count() > 0)
                {
                    string remark = string.Empty;

                    //新建出库单头
                    StockOutNotice stock_out_notice = new StockOutNotice();
                    // The header's NoticeID becomes the foreign key on every record created in the
                    // loop below, so it is assigned before that loop.
                    stock_out_notice.NoticeID = Guid.NewGuid();
                    // The serial number comes from the Item database's StockOutNotice.SerialNo
                    // sequence, which runs outside this context, so it is taken even if the caller
                    // never saves.
                    stock_out_notice.SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.Item);
                    stock_out_notice.OrderNo = order_no;
                    stock_out_notice.CustomerName = customer_name;
                    stock_out_notice.CreatedOn = DateTime.Now;
                    stock_out_notice.CreatedById = user_id;
                    stock_out_notice.CreatedByName = user_name;
                    stock_out_notice.ModifiedOn = DateTime.Now;
                    stock_out_notice.ModifiedById = user_id;
                    stock_out_notice.ModifiedByName = user_name;
                    stock_out_notice.DeletionStateCode = 0;
                    stock_out_notice.UniqueId = Guid.NewGuid();
                    stock_out_notice.WarehouseId = warehouse_id;
                    stock_out_notice.TargetWarehouseId = target_ware_id;
                    stock_out_notice.NoticeTypeId = notice_type_id;
                    stock_out_notice.StatuId = statu_id;
                    // StockOutOn reuses the CreatedOn value rather than calling DateTime.Now a
                    // second time.
                    stock_out_notice.StockOutOn = stock_out_notice.CreatedOn;
                    stock_out_notice.PrintStatusId = 1;
                    if (rate.HasValue)
                    {
                        stock_out_notice.Rate = rate.Value;
                    }
                    // AddObject only stages the insert; the caller's SaveChanges writes it along
                    // with the records and stock changes below.
                    db.StockOutNotices.AddObject(stock_out_notice);

                    //获取商品库存数据
                    List<ProductStocks> update_stock_list = new List<ProductStocks>();
                    #region 出库单体

                    // Each input line produces its own record, duplicates included, while stock
                    // changes are merged per product and SKU in update_stock_list.
                    foreach (var item in item_list)
                    {
                        OutOfStorageRecord out_of_storage_record = new OutOfStorageRecord();
                        out_of_storage_record.ID = Guid.NewGuid();
                        out_of_storage_record.NoticeID = stock_out_notice.NoticeID;
                        out_of_storage_record.ProductUniqueId = item.ProductUniqueId;
                        out_of_storage_record.SkuID = item.SkuID;
                        // StorageQuantity is read with .Value here and in the totals below, so
                        // every line must carry a quantity.
                        out_of_storage_record.Quantity = item.StorageQuantity.Value;
                        out_of_storage_record.StockTypeID = 2;
                        out_of_storage_record.StockStatusID = 1;
                        out_of_storage_record.CreatedOn = DateTime.Now;
                        out_of_storage_record.CreateById = user_id;
                        out_of_storage_record.CreateByName = user_name;
                        out_of_storage_record.ModifiedOn = DateTime.Now;
                        out_of_storage_record.ModifiedById = user_id;
                        out_of_storage_record.ModifiedByName = user_name;
                        out_of_storage_record.DeletionStateCode = 0; //0激活状态
                        out_of_storage_record.IsNormal = true;  //正常库存
                        // A location is copied only when it is present and positive; null or zero
                        // leaves the record without one.
                        if (item.LocationId != null)
                        {
                            if (item.LocationId > 0)
                            {
                                out_of_storage_record.LocationId = item.LocationId;
                            }
                        }
                        out_of_storage_record.Price = item.Price;
                        out_of_storage_record.FreightCost = item.FreightCost;
                        // ItemId links the record to its stocking order item when the caller
                        // supplies one.
                        if (item.ItemId != null)
                        {
                            out_of_storage_record.StockingOrderItemId = item.ItemId;
                        }
                        out_of_storage_record.SellingPrice = item.SellingPrice;
                        out_of_storage_record.SellingCurrencyCode = item.SellingCurrencyCode;

                        db.OutOfStorageRecords.AddObject(out_of_storage_record);

                        // Lines are grouped on product unique id plus SKU; warehouse_id is the
                        // same for every entry, so that part of the match always holds.
                        var stock = update_stock_list.FirstOrDefault(p => p.ProductUniqueId == item.ProductUniqueId && p.SkuID == item.SkuID && p.WarehouseId == warehouse_id);


                        // Merging keeps the running quantity and the summed value and freight
                        // amounts. Lines of 2 at price 5 and 3 at price 7 give quantity 5 and
                        // TotalAmount 10 + 21 = 31. The Price and LocationId of the first line
                        // stay on the merged entry.
                        if (stock != null)
                        {
                            //将库存合并
                            stock.StorageQuantity += item.StorageQuantity;
                            stock.TotalAmount += (item.StorageQuantity.Value * item.Price.Value);
                            stock.TotalFreightCostAmount += (item.StorageQuantity.Value * item.FreightCost.Value);
                        }
                        else
                        {
                            // The first line for a product and SKU seeds the entry with its own
                            // amounts, e.g. 2 × 5 gives TotalAmount 10.
                            update_stock_list.Add(new ProductStocks() { WarehouseId = warehouse_id, ProductUniqueId = item.ProductUniqueId, SkuID = item.SkuID, StorageQuantity = item.StorageQuantity, Price = item.Price, LocationId = item.LocationId, TotalAmount = item.StorageQuantity.Value * item.Price.Value, TotalFreightCostAmount = item.StorageQuantity.Value * item.FreightCost.Value });
                        }

                    }
                    #endregion

                    // Second pass: each merged entry is applied once to the stored product stock
                    // of this warehouse.
                    if (update_stock_list.Count() > 0)
                    {
                        foreach (var stock in update_stock_list)
                        {
                            // A null SKU matches only stock rows with no SKU; a set SKU must match
                            // exactly, so SKU-less and SKU-specific rows are kept apart.
                            var stocks = db.ProductStocks.FirstOrDefault(p => p.WarehouseId == stock.WarehouseId && p.ProductUniqueId == stock.ProductUniqueId && (stock.SkuID != null ? p.SkuID == stock.SkuID : !p.SkuID.HasValue));
                            if (stocks != null)
                            {
                                // A locked row is being counted; throwing here stops the whole
                                // call, and the context is left with the staged header and
                                // records.
                                if (stocks.IsLock)
                                {
                                    throw new Exception("该库存正在盘点，请勿操作出入库");
                                }
                                // Price becomes a weighted average of old and incoming value. With
                                // stored price 10 on 4 units and incoming TotalAmount 36 on 3
                                // units: (10 × 4 + 36) / (4 + 3) = 76 / 7 ≈ 10.857.
                                if (stocks.Price.HasValue)
                                {
                                    stocks.Price = (stocks.Price * stocks.StockQuantity + stock.TotalAmount) / (stocks.StockQuantity + stock.StorageQuantity);
                                }
                                else
                                {
                                    // With no stored price, the incoming average alone is used,
                                    // e.g. 31 / 5 = 6.2 for the merged example above.
                                    stocks.Price = stock.TotalAmount / stock.StorageQuantity;
                                }

                                // Freight cost is averaged the same way, using
                                // TotalFreightCostAmount in place of TotalAmount.
                                if (stocks.FreightCost.HasValue)
                                {
                                    stocks.FreightCost = (stocks.FreightCost * stocks.StockQuantity + stock.TotalFreightCostAmount) / (stocks.StockQuantity + stock.StorageQuantity);
                                }
                                else
                                {
                                    stocks.FreightCost = stock.TotalFreightCostAmount / stock.StorageQuantity;
                                }


                                // An existing location is kept; the incoming one only fills an
                                // empty slot.
                                if (stocks.LocationId == null)
                                {
                                    stocks.LocationId = stock.LocationId;
                                }
                                // Quantity is raised only after both averages, because those
                                // formulas need the old StockQuantity as the weight of the stored
                                // price.
                                stocks.StockQuantity = stock.StorageQuantity.Value + stocks.StockQuantity;
                            }
                            else
                            {
                                // No stock row exists for this warehouse, product and SKU, so a
                                // new one is staged with the merged quantity and its average price
                                // and freight cost.
                                ProductStock product_stock = new ProductStock();
                                product_stock.ID = Guid.NewGuid();
                                product_stock.WarehouseId = warehouse_id;
                                product_stock.ProductUniqueId = stock.ProductUniqueId;
                                product_stock.SkuID = stock.SkuID;
                                // A null merged quantity becomes 0 here.
                                product_stock.StockQuantity = stock.StorageQuantity == null ? 0 : stock.StorageQuantity.Value;
                                product_stock.StorageId = 1100021;
                                product_stock.LocationId = stock.LocationId;
                                product_stock.CreatedOn = DateTime.Now;
                                product_stock.CreateById = user_id;
                                product_stock.CreateByName = user_name;
                                product_stock.ModifiedOn = DateTime.Now;
                                product_stock.ModifiedById = user_id;
                                product_stock.ModifiedByName = user_name;
                                product_stock.DeletionStateCode = 0;
                                // The new row's unit price and freight cost are the merged totals
                                // divided by the merged quantity, e.g. 31 / 5 = 6.2.
                                product_stock.Price = stock.TotalAmount / stock.StorageQuantity;
                                product_stock.FreightCost = stock.TotalFreightCostAmount / stock.StorageQuantity;
                                db.ProductStocks.AddObject(product_stock);
                            }
                        }
                    }

                    // True means the changes were staged, not saved; the caller's SaveChanges
                    // commits them.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The original exception is not passed on, so callers only ever see this message.
                throw new Exception("更新库存失败");
            }
        }


        /// <summary>
        /// 创建客户包裹-快递面单(重复面单)
        /// </summary>
        /// <param name="db">EF数据源 DB.cs 解耦 给接口用</param>
        public void CreateExpressOrder2Distinct(ErpEntities db, long express_order_id, string user_name)
        {
            ExpressOrder2Distincts express_order_2_distincts = new ExpressOrder2Distincts();
            express_order_2_distincts.UniqueId = Guid.NewGuid();
            express_order_2_distincts.ExpressOrderId = express_order_id;
            // The timestamp is UTC moved forward eight hours, not server local time as
            // DateTime.Now gives elsewhere in this class. The row is only staged on the context
            // passed in.
            express_order_2_distincts.CreatedOn = DateTime.UtcNow.AddHours(8);
            express_order_2_distincts.CreatedByName = user_name;
            db.ExpressOrder2Distincts.AddObject(express_order_2_distincts);
        }

        /// <summary>
        /// 去掉换行回车符
        /// </summary>
        public string GetTrimStr(string str)
        {
            // Splits on CR and LF, trims each piece, drops blank ones and joins them with no
            // separator. The last step removes single quotes. " ab \r\n\r\n c'd " gives "abc'd"
            // and then "abcd". A null input throws.
            string[] arr = str.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb = new StringBuilder();
            foreach (var item in arr)
            {
                if (!string.IsNullOrEmpty(item.Trim()))
                {
                    sb.Append(item.Trim());
                }
            }
            return sb.ToString().Replace("'", "");
        }

        /// <summary>
        /// 获取打印仓
        /// </summary>
        public Warehouse GetPrintWarehouseNameNew(int target_ware_id)
        {
            Warehouse warehouse = new Warehouse();
            var cache = Mellatec.Kernel.GetService<ICenterCacheService>();
            // The key holds the warehouse id, so each warehouse is cached on its own; cached
            // objects are returned as stored.
            var cache_key = "PrintWarehouseIdNew20251211:" + target_ware_id.ToString();
            if (cache.Contains(cache_key))
            {
                warehouse = cache.GetObject<Warehouse>(cache_key);
            }
            else
            {
                SqlParameter[] parameters = {
                new SqlParameter("@WareId", target_ware_id)
                 };
                // On a cache miss the Bi procedure supplies the row; if it returns nothing, an
                // empty Warehouse is returned and nothing is cached, so the next call queries
                // again.
                DataTable data_set = DB.GetData(DB.DataBase.Bi, "dbo.GetWarehouseInfoByWareId", parameters);
                if (data_set.Rows.Count > 0)
                {
                    warehouse.WarehouseId = (int.Parse(data_set.Rows[0]["WarehouseId"].ToString()));
                    warehouse.WarehouseName = (data_set.Rows[0]["PrintCnName"].ToString());
                    warehouse.WarehouseEnName = data_set.Rows[0]["PrintEnName"].ToString();
                    // Several properties are filled from columns with other names: WarehouseCode
                    // from PrintEnName, Consignee from WareGroupCode, Postalcode from PickType,
                    // ReceiverName from Consignee. Read them by column, not by property name.
                    warehouse.WarehouseCode = data_set.Rows[0]["PrintEnName"].ToString();//FedEx打印仓库英文名称
                    warehouse.Consignee = data_set.Rows[0]["WareGroupCode"].ToString();
                    // The direct casts here and for RouteId, WebsiteId and DistrictId unbox the
                    // cell, so each column's SQL type must match the cast type exactly.
                    warehouse.WarehouseTypeId = (byte)data_set.Rows[0]["WarehouseTypeId"];
                    warehouse.WarehouseKhName = (data_set.Rows[0]["WarehouseKhName"].ToString());
                    warehouse.Tel = data_set.Rows[0]["Tel"].ToString();
                    warehouse.ShippingMark = data_set.Rows[0]["ShippingMark"].ToString();
                    warehouse.Address = data_set.Rows[0]["Address"].ToString(); //仓库地址
                    warehouse.ReceAddress = data_set.Rows[0]["ReceAddress"].ToString(); //收货地址
                    warehouse.Postalcode = data_set.Rows[0]["PickType"].ToString(); //自提方式
                    warehouse.ReceiverName = data_set.Rows[0]["Consignee"].ToString(); //收货人名称
                    warehouse.Mobile = data_set.Rows[0]["Mobile"].ToString(); //收货电话
                    // A DBNull cell gives an empty string, so RouteId and WebsiteId are set only
                    // when the procedure returns a value.
                    if (!string.IsNullOrEmpty(data_set.Rows[0]["RouteId"].ToString()))
                    {
                        warehouse.RouteId = (Guid)data_set.Rows[0]["RouteId"]; //仓库路线
                    }
                    if (!string.IsNullOrEmpty(data_set.Rows[0]["WebsiteId"].ToString()))
                    {
                        warehouse.WebsiteId = (int)data_set.Rows[0]["WebsiteId"]; //渠道
                    }
                    warehouse.DistrictId = (long)data_set.Rows[0]["DistrictId"]; //仓库城市,用于国外仓库
                    warehouse.DistrictName = data_set.Rows[0]["DistrictName"].ToString();
                    warehouse.CityName = data_set.Rows[0]["CityName"].ToString();
                    warehouse.LatSize = data_set.Rows[0]["LatSize"].ToString();
                    warehouse.LngSize = data_set.Rows[0]["LngSize"].ToString();
                    // A found warehouse stays cached for 15 hours from local time.
                    cache.SetObject(cache_key, warehouse, DateTime.Now.AddHours(15));
                }
            }
            return warehouse;
        }

        /// <summary>
        /// 获取人名号码
        /// </summary>
        public EmplyeeUser GetStockOutEmployeeNo(int from_ware_id, int target_ware_id)
        {
            EmplyeeUser employee_user = new EmplyeeUser();
            var cache = Mellatec.Kernel.GetService<ICenterCacheService>();
            // The key combines source and target warehouse ids, so each pair gets its own entry.
            var cache_key = "from_ware_id" + from_ware_id.ToString() + "EmployeeWarehouseId" + target_ware_id.ToString();
            if (cache.Contains(cache_key))
            {
                employee_user = cache.GetObject<EmplyeeUser>(cache_key);
            }
            else
            {
                SqlParameter[] parameters = {
                     new SqlParameter("@FromWareId", from_ware_id),
                new SqlParameter("@WareId", target_ware_id)
                 };
                DataTable data_set = DB.GetData(DB.DataBase.Vas, "dbo.GetStockOutEmployeeNoByWareId", parameters);
                // Only a found row is cached, here for 24 hours; with no row an empty EmplyeeUser
                // with default fields is returned.
                if (data_set.Rows.Count > 0)
                {
                    employee_user.EmployeeId = (int.Parse(data_set.Rows[0]["EmployeeID"].ToString()));
                    employee_user.EmployeeNo = data_set.Rows[0]["EmployeeNo"].ToString();
                    cache.SetObject(cache_key, employee_user, DateTime.Now.AddHours(24));
                }
            }
            return employee_user;
        }

        //获取装车信息
        public static List<PelbeRex.Wms.Core.Domain.AbroadTransferLoadCar> GetWareCollectInfoByAbroadCarRecordList(string serialNos)
        {
            // serialNos is passed as one comma-separated parameter; the procedure splits it.
            List<PelbeRex.Wms.Core.Domain.AbroadTransferLoadCar> list = new List<AbroadTransferLoadCar>();
            SqlParameter[] parameters ={
                
               new SqlParameter("@SerialNo",serialNos)//装车箱号集合（，分割）

            };
            DataTable dt = DB.GetData(DB.DataBase.Item, "dbo.GetWareCollectInfoByAbroadCarRecordList", parameters);
            // Columns are mapped onto AbroadTransferLoadCar by the ToList extension; no rows gives
            // an empty list.
            return dt.ToList<PelbeRex.Wms.Core.Domain.AbroadTransferLoadCar>().ToList();
        }

        /// <summary>
        /// 根据仓库获取仓库地址
        /// </summary>
        public string GetWareAddress(int wareId)
        {
            // The FoShan address is the default for any id outside the branches below, so the 39
            // branch yields the same value as the default.
            string result = System.Configuration.ConfigurationSettings.AppSettings["FoShanWareAddress"].ToString();
            //广州仓
            if (wareId == 5)
            {
                result = System.Configuration.ConfigurationSettings.AppSettings["GuangWareAddress"].ToString();
            }
            else if (wareId == 39)//佛山仓
            {
                result = System.Configuration.ConfigurationSettings.AppSettings["FoShanWareAddress"].ToString();
            }
            else if (wareId == 148)//义乌仓
            {
                result = System.Configuration.ConfigurationSettings.AppSettings["YiWuWareAddress"].ToString();
            }
            return result;
        }

        /// <summary>
        /// 获取报关信息
        /// </summary>
        public static OrderItemDeclaredInfo GetItemDeclare(long item_id, out string url)
        {
            // The method opens and disposes its own context instead of taking the caller's.
            using (ErpEntities db = new ErpEntities())
            {
                url = string.Empty;
                OrderItemDeclaredInfo order_item_declared_info = db.OrderItemDeclaredInfos.FirstOrDefault(p => p.OrderItemId == item_id);
                // URL priority: a repurchase item with a non-empty Url wins, else the replacement
                // URL, else url stays empty.
                var repurchase_info = db.RepurchaseOrderItems.FirstOrDefault(p => p.OrderItemId == item_id && !string.IsNullOrEmpty(p.Url));
                if (repurchase_info != null)
                {
                    url = repurchase_info.Url;
                }
                else
                {
                    var item_to_replacement_info = db.Item2Replacement.FirstOrDefault(p => p.ItemId == item_id);
                    if (item_to_replacement_info != null)
                    {
                        url = item_to_replacement_info.ReplacementUrl;
                    }
                }
                // The declared info is returned even when null; url is set on every path.
                return order_item_declared_info;
            }
        }

        /// <summary>
        /// Returns the WarehouseId from the first row of the Vas procedure's first table, or 0 when
        /// that table is empty.
        /// </summary>
        public int GetCustomerReceiveWarehouse(long customer_id, byte type_id)
        {
            SqlParameter[] parameters = {
             new SqlParameter("@CustomerId", customer_id),
             new SqlParameter("@TypeId", type_id)
           };
            DataSet data_set = DB.GetDataSet(DB.DataBase.Vas, "dbo.GetCustomerReceiveWarehouse", parameters);
            var result = 0;
            DataTable info_table = data_set.Tables[0];
            if (info_table.Rows.Count > 0)
            {
                result = int.Parse(info_table.Rows[0]["WarehouseId"].ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns the AddressId of the first row from the Vas default-address procedure, or 0 when
        /// no row is found.
        /// </summary>
        public long GetCustomerReceiveAddress(string country_code, long customer_id, string language)
        {
            SqlParameter[] parameters = {
             new SqlParameter("@CountryCode", country_code),
             new SqlParameter("@CustomerId", customer_id),
             new SqlParameter("@Language", language)
           };
            DataSet data_set = DB.GetDataSet(DB.DataBase.Vas, "dbo.GetCustomerDefaultReceiveAddress", parameters);
            long result = 0;
            DataTable info_table = data_set.Tables[0];
            if (info_table.Rows.Count > 0)
            {
                // The id is parsed as an int and then widened to the long result.
                result = int.Parse(info_table.Rows[0]["AddressId"].ToString());
            }
            return result;
        }

        /// <summary>
        /// 获取海外仓信息
        /// </summary>
        public DataTable GetAbroadWarehouseByType(byte type_id, string language, bool is_first)
        {
            SqlParameter[] parameters = {
              new SqlParameter("@Language", language),
              new SqlParameter("@TypeId", type_id),
              new SqlParameter("@IsFirst", is_first)
            };
            // The DataTable is returned as the procedure produced it, with no mapping.
            return DB.GetData(DB.DataBase.Bi, "dbo.GetAbraodWarehouseByType", parameters);
        }

        /// <summary>
        /// 获取海外仓当前积压信息
        /// </summary>
        public DataTable GetAbroadCurrentWarehouseStroage(int ware_id, string language)
        {
            SqlParameter[] parameters = {
              new SqlParameter("@Language", language),
              new SqlParameter("@WarehouseId", ware_id)

            };
            // Returns the procedure's table for one warehouse and language as is.
            return DB.GetData(DB.DataBase.Bi, "dbo.GetAbraodCurrentWarehouseStorage", parameters);
        }

        /// <summary>
        /// 判断客户是否合单
        /// </summary>
        public bool CheckIsComCustomer(long customer_id)
        {
            SqlParameter[] parameters = {
              new SqlParameter("@CustomerId", customer_id)
            };
            DataTable data_table = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetCustomerBasicInfo", parameters).Tables[0];
            if (data_table.Rows.Count > 0)
            {
                // The cell is compared as a string, so only a value whose text is exactly "1"
                // counts as combined; no row also means false.
                if (data_table.Rows[0]["IsCombine"].ToString() == "1")
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取客户收件信息
        /// </summary>
        public static string GetCustomerReceiveInfo(string customer_code)
        {
            StringBuilder sb = new StringBuilder();
            SqlParameter[] parameters = {
              new SqlParameter("@CustomerCode", customer_code)
            };
            DataTable info_table = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetCustomerReceiveInfoByCode", parameters).Tables[0];
            // With no row the result is an empty string.
            if (info_table.Rows.Count > 0)
            {
                // The output is three lines: the name with "(Receive)" added, the mobile, then the
                // address with no trailing newline. The values are passed to AppendFormat as
                // format strings.
                sb.AppendFormat(info_table.Rows[0]["Name"].ToString() + "(Receive)\r\n");
                sb.AppendFormat(info_table.Rows[0]["Mobile"].ToString() + "\r\n");
                sb.AppendFormat(info_table.Rows[0]["Address"].ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取客户收件信息
        /// </summary>
        public static System.Data.DataTable GetCustomerReceiveInfoTable(string customer_code)
        {
            StringBuilder sb = new StringBuilder();
            SqlParameter[] parameters = {
              new SqlParameter("@CustomerCode", customer_code)
            };
            // Same procedure as GetCustomerReceiveInfo, but the raw first table is returned
            // instead of formatted text.
            return DB.GetDataSet(DB.DataBase.Erp, "dbo.GetCustomerReceiveInfoByCode", parameters).Tables[0];
        }

        public static System.Data.DataTable GetCustomerReceiveInfoTableByNew(string customer_code, string express_no)
        {
            StringBuilder sb = new StringBuilder();
            SqlParameter[] parameters = {
              new SqlParameter("@CustomerCode", customer_code),
              new SqlParameter("@ExpressNo", express_no)
            };
            // Same lookup as above, narrowed by the express number through the ByNew procedure.
            return DB.GetDataSet(DB.DataBase.Erp, "dbo.GetCustomerReceiveInfoByCodeByNew", parameters).Tables[0];
        }

        /// <summary>
        /// 获取业务快递单号
        /// </summary>
        public static string GetExpressPackageOrderNo(int ware_id, string language)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@WareId ", ware_id),
                new SqlParameter("@Language", language)
            };
            // Rows[0] is read without checking the count, so the procedure must return at least
            // one row.
            DataTable result_set = DB.GetData(DB.DataBase.Item, "dbo.GetBusinessExpressNoByWare", parameters);
            string code = result_set.Rows[0]["Code"].ToString();
            string express_no = string.Empty;
            // The returned Code decides the outcome: "0" means the province has no pickup
            // warehouse, "5" retries, "100" carries the number, and anything else throws.
            switch (code)
            {
                case "0":
                    throw new Exception("该省份未设置提货仓");
                case "5":
                    // Code "5" re-runs the same query by recursion, so calls repeat until the
                    // procedure returns another code.
                    express_no = GetExpressPackageOrderNo(ware_id, language);
                    break;
                case "100":
                    express_no = result_set.Rows[0]["ExpressNo"].ToString();
                    break;
                default:
                    throw new Exception("获取快递单号异常");
            }
            // Even with code "100", an empty ExpressNo is turned into an exception, so a returned
            // value is never empty.
            if (string.IsNullOrEmpty(express_no))
            {
                throw new Exception("单号不能为空");
            }
            else
            {
                return express_no;
            }
        }


    }
}
