/*
 * Posts stock movements against a warehouse's per-product stock rows through an ErpEntities
 * context. UpdateWareProductStock books purchased items in on the caller's context. It writes one
 * notice header and one record per item, merges items by product and SKU, then folds each merged
 * group into the matching stock row with weighted-average price and freight cost, leaving the save
 * to the caller. SystemStockOutByProductStock books items out on its own context: it writes the
 * notice, an optional freight record and one record per item, lowers stock quantities and saves
 * once. CheckTransportPackageType is a separate threshold test on weight and volume.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Stock;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using StockOutNotice = Mellatec.Data.SqlClient.StockOutNotice;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public partial class PublicMethod
    {
        #region 采购
        /// <summary>
        /// 修改仓库商品库存成本,实际将商品入库
        /// </summary>
        /// <param name="db"></param>
        /// <param name="warehouse_id"></param>
        /// <param name="item_list"></param>
        /// <param name="order_no"></param>
        /// <param name="customer_name"></param>
        /// <param name="customer_code"></param>
        /// <param name="user_id"></param>
        /// <param name="user_name"></param>
        /// <param name="target_ware_id"></param>
        /// <param name="statu_id"></param>
        /// <param name="notice_type_id"></param>
        public void UpdateWareProductStock(ErpEntities db, int warehouse_id, List<PurchaseOrderItem> item_list, string order_no, string customer_name, string customer_code, long user_id, string user_name, int? target_ware_id, byte statu_id, byte notice_type_id, decimal? rate)
        {
            try
            {
                // An empty item list adds nothing, not even the notice header.
                if (item_list.Count() > 0)
                {
                    //出库通知单
                    StockOutNotice notice = new StockOutNotice();
                    // NoticeID is assigned up front because every record created below points back
                    // to this header through it.
                    notice.NoticeID = Guid.NewGuid();
                    notice.SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.User);
                    notice.OrderNo = order_no;
                    notice.CustomerName = customer_name;
                    notice.CreatedOn = DateTime.Now;
                    notice.CreatedById = user_id;
                    notice.CreatedByName = user_name;
                    notice.ModifiedOn = DateTime.Now;
                    notice.ModifiedById = user_id;
                    notice.ModifiedByName = user_name;
                    notice.DeletionStateCode = 0;
                    notice.UniqueId = Guid.NewGuid();
                    notice.WarehouseId = warehouse_id;
                    notice.TargetWarehouseId = target_ware_id;
                    notice.NoticeTypeId = notice_type_id;
                    notice.StatuId = statu_id;
                    // StockOutOn reuses CreatedOn so the header's posting time matches its
                    // creation time exactly.
                    notice.StockOutOn = notice.CreatedOn;
                    notice.PrintStatusId = 1;
                    // Rate is set only when supplied; otherwise the entity's default value stays.
                    if (rate != null)
                    {
                        notice.Rate = rate.Value;
                    }
                    // The header is only added to the context here; nothing is written until the
                    // caller saves db.
                    db.StockOutNotices.AddObject(notice);
                    // This in-memory list is keyed by product, SKU and warehouse, so several
                    // purchase lines for the same item reach the stock table as one combined entry
                    // and one lookup.
                    List<ProductStocks> stocks = new List<ProductStocks>();
                    foreach (var item in item_list)
                    {
                        // Lines without ApplyItemId, or whose apply item is not found, are
                        // skipped: they get no record and change no stock.
                        if (item.ApplyItemId != null)
                        {
                            var applyItem = db.ApplyForStockingOrderItems.FirstOrDefault(p => p.ItemID == item.ApplyItemId.Value);
                            if (applyItem != null)
                            {
                                OutOfStorageRecord record = new OutOfStorageRecord();
                                record.ID = Guid.NewGuid();
                                record.NoticeID = notice.NoticeID;
                                // Product and SKU come from the linked apply item, while quantity,
                                // price, freight cost and location come from the purchase line
                                // itself.
                                record.ProductUniqueId = applyItem.ProductUniqueId;
                                record.SkuID = applyItem.SkuID;
                                record.Quantity = item.PurchaseQuantity;
                                // Receipts use StockTypeID 1, while SystemStockOutByProductStock
                                // writes 2 for its records.
                                record.StockTypeID = 1;
                                record.StockStatusID = 1;
                                record.CreatedOn = DateTime.Now;
                                record.CreateById = user_id;
                                record.CreateByName = user_name;
                                record.ModifiedOn = DateTime.Now;
                                record.ModifiedById = user_id;
                                record.ModifiedByName = user_name;
                                record.DeletionStateCode = 0;
                                record.StockingOrderItemId = item.ApplyItemId;
                                record.Price = item.PurchasePrice;
                                record.FreightCost = item.FreightCost;
                                record.LocationId = item.LocationId;
                                record.IsNormal = true;
                                db.OutOfStorageRecords.AddObject(record);

                                // Two null SkuIDs count as a match and a null never matches a
                                // non-null; the warehouse clause always holds because every entry
                                // is built with warehouse_id.
                                var stock = stocks.FirstOrDefault(p => p.ProductUniqueId == applyItem.ProductUniqueId && ((applyItem.SkuID == null && p.SkuID == null) || (p.SkuID != null && applyItem.SkuID != null && p.SkuID == applyItem.SkuID)) && p.WarehouseId == warehouse_id);
                                if (stock != null)
                                {
                                    // Totals rather than unit prices are accumulated, e.g. 5 at 10
                                    // plus 3 at 12 gives quantity 8 and TotalAmount 86, so the
                                    // averaging below stays exact.
                                    stock.StorageQuantity = stock.StorageQuantity + item.PurchaseQuantity;
                                    stock.TotalAmount = stock.TotalAmount + (item.PurchaseQuantity * item.PurchasePrice);
                                    stock.TotalFreightCostAmount = stock.TotalFreightCostAmount + (item.PurchaseQuantity * item.FreightCost.Value);
                                }
                                else
                                {
                                    // The first line for a product seeds the entry; its Price and
                                    // LocationId keep that first line's values and later lines
                                    // only add to quantity and totals.
                                    ProductStocks stock1 = new ProductStocks()
                                    {
                                        WarehouseId = warehouse_id,
                                        ProductUniqueId = applyItem.ProductUniqueId,
                                        SkuID = applyItem.SkuID,
                                        StorageQuantity = item.PurchaseQuantity,
                                        Price = item.PurchasePrice,
                                        LocationId = item.LocationId,
                                        TotalAmount = (item.PurchaseQuantity * item.PurchasePrice)
                                    };
                                    stock1.TotalFreightCostAmount = item.PurchaseQuantity * item.FreightCost.Value;
                                    stocks.Add(stock1);
                                }
                            }
                        }
                    }
                    if (stocks.Count() > 0)
                    {
                        foreach (var stock in stocks)
                        {
                            // A null SKU matches only stock rows without a SKU, mirroring the
                            // grouping rule used to build the list.
                            var rs = db.ProductStocks.FirstOrDefault(p => p.WarehouseId == stock.WarehouseId && p.ProductUniqueId == stock.ProductUniqueId && (stock.SkuID == null ? (!p.SkuID.HasValue) : (p.SkuID == stock.SkuID)));
                            if (rs != null)
                            {
                                // A locked stock row stops the booking by throwing before any of
                                // that row's values change.
                                if (rs.IsLock)
                                {
                                    throw new Exception("该库存正在盘点，请勿操作出入库");
                                }
                                if (rs.Price.HasValue)
                                {
                                    // Weighted average of old and new cost, e.g. 20 in stock at 10
                                    // plus 10 arriving with TotalAmount 150 gives (200 + 150) / 30
                                    // ≈ 11.67; it must run before StockQuantity is raised because
                                    // it needs the old quantity.
                                    rs.Price = ((rs.Price * rs.StockQuantity) + stock.TotalAmount) / (rs.StockQuantity + stock.StorageQuantity);
                                }
                                else
                                {
                                    // With no earlier price, the incoming average becomes the
                                    // price, e.g. TotalAmount 86 over 8 units gives 10.75.
                                    rs.Price = stock.TotalAmount / stock.StorageQuantity;
                                }
                                if (rs.FreightCost.HasValue)
                                {
                                    // Freight cost is averaged the same way as price, from the old
                                    // quantity and the accumulated freight total.
                                    rs.FreightCost = ((rs.FreightCost.Value * rs.StockQuantity) + stock.TotalFreightCostAmount) / (rs.StockQuantity + stock.StorageQuantity);
                                }
                                else
                                {
                                    rs.FreightCost = stock.TotalFreightCostAmount / stock.StorageQuantity;
                                }
                                // An existing location is kept; the incoming one only fills an
                                // empty slot.
                                if (rs.LocationId == null)
                                {
                                    rs.LocationId = stock.LocationId;
                                }
                                // Quantity is raised last so both averages above used the
                                // pre-receipt quantity.
                                rs.StockQuantity = stock.StorageQuantity.Value + rs.StockQuantity;
                            }
                            else
                            {
                                // Without an existing row a new one is created, with price and
                                // freight cost taken straight from the accumulated totals and the
                                // storage set to the fixed default.
                                ProductStock storage = new ProductStock()
                                {
                                    ID = Guid.NewGuid(),
                                    WarehouseId = warehouse_id,
                                    ProductUniqueId = stock.ProductUniqueId,
                                    SkuID = stock.SkuID,
                                    StockQuantity = stock.StorageQuantity == null ? 0 : stock.StorageQuantity.Value,
                                    StorageId = 1100021,//默认储位
                                    LocationId = stock.LocationId,
                                    CreatedOn = DateTime.Now,
                                    CreateById = user_id,
                                    CreateByName = user_name,
                                    ModifiedOn = DateTime.Now,
                                    ModifiedById = user_id,
                                    ModifiedByName = user_name,
                                    DeletionStateCode = 0,
                                    Price = stock.TotalAmount / stock.StorageQuantity,
                                    FreightCost = stock.TotalFreightCostAmount / stock.StorageQuantity
                                };
                                db.ProductStocks.AddObject(storage);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// 根据商品库存系统出库
        /// </summary>
        /// <param name="warehouse_id"></param>
        /// <param name="item_list"></param>
        /// <param name="order_no"></param>
        /// <param name="customer_name"></param>
        /// <param name="customer_code"></param>
        /// <param name="user_id"></param>
        /// <param name="user_name"></param>
        /// <param name="target_ware_id"></param>
        /// <param name="statu_id"></param>
        /// <param name="notice_type_id"></param>
        public bool SystemStockOutByProductStock(int warehouse_id, List<ProductStocks> item_list, string order_no, string customer_name, string customer_code, long user_id, string user_name, int? target_ware_id, byte statu_id, byte notice_type_id, decimal? rate,byte? company_id,string express_no,decimal? selling_freight,string selling_currency_code,decimal? freight, string freight_currency_code)
        {
            try
            {
                // This method owns its context, so everything added below is written by the single
                // SaveChanges call at the end or not at all.
                using (ErpEntities db = new ErpEntities())
                {
                    // An empty list returns false without touching the database.
                    if (item_list.Count() > 0)
                    {
                        //出库通知单
                        StockOutNotice notice = new StockOutNotice();
                        notice.NoticeID = Guid.NewGuid();
                        notice.SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.User);
                        notice.OrderNo = order_no;
                        notice.CustomerName = customer_name;
                        notice.CreatedOn = DateTime.Now;
                        notice.CreatedById = user_id;
                        notice.CreatedByName = user_name;
                        notice.ModifiedOn = DateTime.Now;
                        notice.ModifiedById = user_id;
                        notice.ModifiedByName = user_name;
                        notice.DeletionStateCode = 0;
                        notice.UniqueId = Guid.NewGuid();
                        notice.WarehouseId = warehouse_id;
                        notice.TargetWarehouseId = target_ware_id;
                        notice.NoticeTypeId = notice_type_id;
                        notice.StatuId = statu_id;
                        notice.StockOutOn = notice.CreatedOn;
                        notice.PrintStatusId = 1;
                        if (rate != null)
                        {
                            notice.Rate = rate.Value;
                        }
                        db.StockOutNotices.AddObject(notice);

                        //运费
                        if (!string.IsNullOrEmpty(express_no))
                        {
                            // A freight record is written only when an express number is given;
                            // company_id must then have a value, or .Value throws and the whole
                            // call fails.
                            var record = new StockOutNoticeFreightRecord();
                            record.UniqueID = Guid.NewGuid();
                            record.NoticeID = notice.NoticeID;
                            record.CompanyId = company_id.Value;
                            record.ExpressNo = express_no;
                            record.FreightAmount = freight; //实际运费
                            record.CurrencyCode = freight_currency_code;
                            record.CustomerFreightAmount = selling_freight;//销售运费
                            record.CustomerCurrencyCode = selling_currency_code;
                            db.StockOutNoticeFreightRecords.AddObject(record);
                            // Only a positive actual freight amount creates the finance entry; a
                            // zero or missing amount leaves just the freight record.
                            if (record.FreightAmount != null && record.FreightAmount > 0 && record.FreightAmount != null)
                            {
                                // A Base_Dictionary row of type 128 must exist for the company,
                                // since its CnName is read without a null check and a missing row
                                // makes the call fail.
                                var dictionary = db.Base_Dictionary.FirstOrDefault(p => p.Type == 128 && p.Value == company_id.Value);
                                // The finance service is handed the same db context that carries
                                // the stock changes below.
                                var finance = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
                                //创建物流待出,计算物流出库金额,影响账目单
                                finance.CreateFreightItemDetail(db, express_no, dictionary.CnName, 2, 5, record.FreightAmount, null, freight_currency_code, DateTime.Now, null);
                            }
                        }

                        // Items are checked and deducted one at a time; the first failing item
                        // ends the method before SaveChanges, so none of the changes are written.
                        foreach (var item in item_list)
                        {
                            // The lookup uses each item's own WarehouseId rather than the
                            // warehouse_id parameter; a null SkuID matches only rows without a
                            // SKU.
                            var stock = db.ProductStocks.FirstOrDefault(p => p.ProductUniqueId == item.ProductUniqueId && (item.SkuID == null ? !p.SkuID.HasValue : p.SkuID == item.SkuID.Value) && p.WarehouseId == item.WarehouseId);
                            if (stock == null)
                            {
                                throw new Exception("未找到库存信息");
                            }
                            // Stock is never taken below zero: asking for more than is on hand
                            // throws, e.g. 5 requested against 4 on hand.
                            if (stock.StockQuantity < item.StorageQuantity)
                            {
                                throw new Exception("商品的入库数量不足以出库");
                            }
                            OutOfStorageRecord record = new OutOfStorageRecord();
                            record.ID = Guid.NewGuid();
                            record.NoticeID = notice.NoticeID;
                            record.ProductUniqueId = item.ProductUniqueId;
                            record.SkuID = item.SkuID;
                            record.Quantity = item.StorageQuantity.Value;
                            record.StockTypeID = 2;
                            record.StockStatusID = 1;//待出库
                            record.CreatedOn = DateTime.Now;
                            record.CreateById = user_id;
                            record.CreateByName = user_name;
                            record.ModifiedOn = DateTime.Now;
                            record.ModifiedById = user_id;
                            record.ModifiedByName = user_name;
                            record.DeletionStateCode = 0;
                            record.IsNormal = true;
                            // Location, cost price and freight cost come from the stock row, so
                            // the cost booked out is the running weighted average that
                            // UpdateWareProductStock maintains.
                            record.LocationId = stock.LocationId;
                            if (stock.Price != null)
                            {
                                record.Price = stock.Price;
                            }
                            if (stock.FreightCost != null)
                            {
                                record.FreightCost = stock.FreightCost;
                            }
                            // StockingOrderItemId is filled only when the item carries an ItemId.
                            if (item.ItemId != null)
                            {
                                record.StockingOrderItemId = item.ItemId;
                            }
                            // Selling price and currency are copied from the item as given,
                            // separately from the cost price above.
                            record.SellingPrice = item.SellingPrice;
                            record.SellingCurrencyCode = item.SellingCurrencyCode;
                            db.OutOfStorageRecords.AddObject(record);

                            // E.g. 5 on hand minus 5 requested leaves 0, which clears LocationId
                            // below.
                            stock.StockQuantity = stock.StockQuantity - item.StorageQuantity.Value;
                            // The shortage check above keeps the result at zero or more, so this
                            // clears the location once the last unit leaves.
                            if (stock.StockQuantity <= 0)
                            {
                                stock.LocationId = null;
                            }
                        }
                        // Returns true only if SaveChanges reports written rows; otherwise control
                        // falls through to the final false.
                        if (db.SaveChanges() > 0)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Every failure, including the not-found and shortage checks above, reaches the
                // caller as this one message; the original exception is not attached.
                throw new Exception("更新库存失败");
            }
            // Reached only when the save reported no written rows.
            return false;
        }
        /// <summary>
        /// 计算物流包装类型
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="volume"></param>
        /// <returns></returns>
        public bool CheckTransportPackageType(decimal weight, decimal volume)
        {
            bool result = false;
            // Either limit alone is enough and both are inclusive: weight 10 with volume 0.3
            // returns true, weight 49.9 with volume 0.29 returns false.
            if (weight >= 50 || volume >= (decimal)0.3)
            {
                result = true;
            }
            return result;
        }
    }
}
