/*
 * Fills in missing cost prices on stock movement records and the matching stock-on-hand price,
 * running as a scheduled IAsyncWorker. Run loads unpriced movement records oldest first, then
 * sends type 1 rows to CalculateStockInProductPrice and type 2 rows to
 * CalculateStockOutProductPrice. Both methods rebuild the stock layers of one product, SKU and
 * warehouse from earlier movements. They take quantities already shipped from the oldest stock-in
 * layers first, then compute a quantity-weighted average price. The stock-out path also calls the
 * stock-in method, with no new layer, to price the goods leaving, and all reads and writes go
 * through the single ErpEntities context that Run opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 计算商品成本
    /// </summary>
    public class SystemCalculateStockProductPrice : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker handed to Run so progress messages can be sent; it stays null until Run
        /// is first called.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }
        public string Description { get { return string.Empty; } }
        /// <summary>
        /// EndTime and FromTime give a time-of-day window from 00:01:00 to 23:59:59, and
        /// IntevalSecondes returns 180 seconds.
        /// </summary>
        public TimeSpan EndTime { get { return new TimeSpan(23, 59, 59); } }
        public TimeSpan FromTime { get { return new TimeSpan(0, 1, 0); } }
        public string GroupName { get { return string.Empty; } }
        public int IntevalSecondes { get { return 3 * 60; } }
        public string Name { get { return "系统库存价格"; } }
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (var db = new ErpEntities())
            {
                // Selects movement records with no price yet whose notice has a warehouse and an
                // operation time, excluding warehouse 9. Sorting by OperationTime matters because
                // the pricing methods read the Price of earlier records and treat null as 0, which
                // throws for stock-in layers, so earlier records must be priced and saved first.
                var res = (from a in db.OutOfStorageRecords
                           join b in db.StockOutNotices on a.NoticeID equals b.NoticeID
                            where a.Price == null && b.WarehouseId != null && b.StockOutOn != null && b.WarehouseId != 9  select new  ProductGoodInfo { ID=a.ID,NoticeId=a.NoticeID,WarehouseId= b.WarehouseId.Value, ProductId = a.ProductUniqueId, SkuId = a.SkuID, Quantity = a.Quantity, TypeId = b.NoticeTypeId.Value, OperationTime = b.StockOutOn.Value, OrderNo = b.OrderNo }).OrderBy(p=>p.OperationTime).ToList();
                _bw.ReportProgress(15, string.Format("找到出入库商品未报价：{0}：", res.Count()));
                if (res.Count() > 0)
                {
                    foreach (var item in res)
                    {
                        StockInfo stockInfo = null;
                        try
                        {
                            // Type 1 is priced as a stock-in and type 2 as a stock-out; any other
                            // type leaves stockInfo null, so the record is skipped and stays
                            // unpriced.
                            if (item.TypeId == 1)
                            {
                                // Passing true makes the purchase price plus the shared freight
                                // cost form the incoming layer.
                                stockInfo = CalculateStockInProductPrice(db, item.WarehouseId, item.ProductId, item.SkuId, item.Quantity, item.OrderNo, item.OperationTime, true);
                            }
                            else if (item.TypeId == 2)
                            {
                                stockInfo = CalculateStockOutProductPrice(db, item.WarehouseId, item.ProductId, item.SkuId, item.Quantity, item.OrderNo, item.OperationTime);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from either pricing method is reported and the loop
                            // moves on; the record keeps a null Price and is selected again on the
                            // next run.
                            _bw.ReportProgress(20, string.Format("ProductId：{0},SkuId:{1}，WarehouseId:{2},OrderNo:{3} 出现错误，错误原因：{4}，请检查", item.ProductId, item.SkuId, item.WarehouseId, item.OrderNo, ex.Message));
                            continue;
                        }


                        if (stockInfo != null)
                        {
                            // A zero price is only reported; it is still written to the record
                            // below.
                            if (stockInfo.GoodPrice == 0)
                            {
                                _bw.ReportProgress(20, string.Format("ProductId：{0},SkuId:{1}，WarehouseId:{2},OrderNo:{3} 得到的商品价格为0，请检查", item.ProductId, item.SkuId, item.WarehouseId, item.OrderNo));
                            }
                            var order = db.OutOfStorageRecords.FirstOrDefault(p => p.ID == item.ID);
                            order.Price = stockInfo.GoodPrice;

                            // When SkuId is null the SKU condition is true for every row, so all
                            // stock rows of that product in the warehouse match, which can lead to
                            // the "more than one" message.
                            var ps = db.ProductStocks.Where(p => p.ProductUniqueId == item.ProductId && (item.SkuId.HasValue ? p.SkuID == item.SkuId.Value : true) && p.WarehouseId == item.WarehouseId);
                            // With zero or several stock rows this iteration calls no SaveChanges,
                            // so the record price set above stays pending in the context until a
                            // later iteration saves.
                            if (ps.Count() > 1)
                            {
                                _bw.ReportProgress(20, string.Format("ProductId：{0},SkuId:{1}，WarehouseId:{2},OrderNo:{3} 在库存中找到多个，请检查", item.ProductId, item.SkuId, item.WarehouseId, item.OrderNo));
                            }
                            else if (ps.Count() == 0)
                            {
                                _bw.ReportProgress(20, string.Format("ProductId：{0},SkuId:{1}，WarehouseId:{2},OrderNo:{3} 在库存中未找到，请检查", item.ProductId, item.SkuId, item.WarehouseId, item.OrderNo));
                            }
                            else
                            {
                                ps.FirstOrDefault().Price = stockInfo.StockPrice;
                                // One SaveChanges writes both the record price and the stock row
                                // price; a result of 0 sends no message.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(20, string.Format("ID：{0} 价格计算成功", item.ID));
                                }
                            }
                        }
                    }
                    
                }

            }
        }
        /// <summary>
        /// 计算入库价格
        /// 备货入库，第一次入库，使用采购价格+物流费均摊，后面入库使用移动加权平均
        /// </summary>
        public StockInfo CalculateStockInProductPrice(ErpEntities db, int warehouse_id, Guid product_id, Guid? sku_id, int qty, string order_no, DateTime operation_time, bool is_stock_in)
        {
            // GoodPrice is set only when is_stock_in is true, while StockPrice is set on every
            // path that returns; otherwise the method throws and Run reports the error.
            StockInfo res = new StockInfo();
            List<ProductGoodInfo> goodInfos = new List<ProductGoodInfo>();
            if (is_stock_in)
            {
                // Finds the stocking order line by order number and product, matching any SKU when
                // sku_id is null, then its purchase line and purchase order; a missing stocking or
                // purchase line throws.
                var appOrderItem = (from a in db.ApplyForStockingOrderItems
                                    join b in db.ApplyForStockingOrders on a.OrderID equals b.OrderID
                                    where b.OrderNo == order_no && a.ProductUniqueId == product_id && (sku_id.HasValue ? a.SkuID == sku_id : true)
                                    select a
                              ).FirstOrDefault();
                if (appOrderItem == null)
                {
                    throw new Exception(string.Format("未找到对应的备货数据，请联系IT调查，备货单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                }
                //查询采购记录
                var purItem = db.PurchaseItems.FirstOrDefault(p => p.StockOrderItemID == appOrderItem.ItemID);
                if (purItem == null)
                {
                    throw new Exception(string.Format("未找到对应的采购记录，请联系IT调查，备货单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                }
                var purOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purItem.PurchaseOrderId);
                var freightAmt = purOrder.Cn2CnFreightAmount;
                //采购运费均摊价
                decimal freightPrice = 0;
                if (freightAmt > 0)
                {
                    // Only purchase lines whose goods status is at least 4 and below 200 share the
                    // freight. Example: freight 100 over quantities 30 and 20 gives 2 per unit,
                    // and a purchase price of 10 gives a GoodPrice of 12.
                    var totalQty = purOrder.PurchaseItems.Where(p => p.PurchaseItemGoodsStatuId >= 4 && p.PurchaseItemGoodsStatuId < 200).ToList().Sum(p => p.PurchaseQuantity);
                    freightPrice = freightAmt / totalQty;
                }
                var purPrice = purItem.PurchasePrice;
                //这个备货的单价就是采购的 + 物流的均摊
                res.GoodPrice = purPrice + freightPrice;
                // The incoming quantity becomes the newest layer at that unit cost.
                var info = new ProductGoodInfo()
                {
                    Quantity = qty,
                    Price = purPrice + freightPrice
                };
                goodInfos.Add(info);
            }
            // Collects earlier movements for the same warehouse, product and SKU strictly before
            // operation_time, so records at the same moment are left out; an unpriced record reads
            // as price 0.
            var movdataOut = (from a in db.OutOfStorageRecords
                              join b in db.StockOutNotices on a.NoticeID equals b.NoticeID
                              where b.WarehouseId == warehouse_id && a.ProductUniqueId == product_id && (sku_id.HasValue ? a.SkuID == sku_id : true) && b.StockOutOn < operation_time
                              select new ProductGoodInfo { ProductId = a.ProductUniqueId, SkuId = a.SkuID, Quantity = a.Quantity, TypeId = b.NoticeTypeId.Value, OperationTime = b.StockOutOn.Value, Price = a.Price.HasValue ? a.Price.Value : 0 }
                              ).ToList();
            int QuantityU = 0;
            var lastUnStock = movdataOut.Where(p => p.TypeId == 2).ToList();
            if (lastUnStock.Count() > 0)
            {
                // QuantityU is the total already shipped, which is removed from the oldest
                // stock-in layers before averaging.
                QuantityU = lastUnStock.Sum(p => p.Quantity);
            }
            var movdataIn = movdataOut.Where(p => p.TypeId == 1).OrderBy(p => p.OperationTime).ToList();
            if (movdataIn.Count() > 0)
            {
                var totalNum = movdataIn.Sum(p => p.Quantity);
                // Throws when earlier shipments exceed earlier receipts, as no layer split would
                // then be possible.
                if (totalNum < QuantityU)
                {
                    throw new Exception(string.Format("入库数量小于出库数量，请调整好数据，请联系IT调查，备货单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                }
                // Example: layers 10 at 5 and 10 at 8 with 12 shipped; the first layer is used up
                // (QuantityU becomes 2), and the second leaves 8 at 8.
                foreach (var item in movdataIn)
                {
                    if (item.Price == 0)
                    {
                        // Any earlier stock-in with a null or zero price throws, so this record
                        // cannot be priced until those are.
                        throw new Exception(string.Format("入库金额为0，请调整好数据，请联系IT调查，单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                    }
                    if (QuantityU > 0)
                    {
                        if (item.Quantity > QuantityU)
                        {
                            int a = item.Quantity - QuantityU;
                            ProductGoodInfo info = new ProductGoodInfo() { Quantity = a, Price = item.Price };
                            goodInfos.Add(info);
                            QuantityU = 0;
                        }
                        else
                        {
                            QuantityU -= item.Quantity;
                        }
                    }
                    else
                    {
                        ProductGoodInfo info = new ProductGoodInfo() { Quantity = item.Quantity, Price = item.Price };
                        goodInfos.Add(info);
                    }
                }
            }
            if (goodInfos.Count() > 0)
            {
                // Continuing the example with a new layer of 5 at 12: (5×12 + 8×8) / 13 = 124 /
                // 13, about 9.54.
                var avg_price = goodInfos.Sum(p => p.Price * p.Quantity) / goodInfos.Sum(p => p.Quantity);
                res.StockPrice = avg_price;
            }
            else
            {
                // Reached when no layer is left, for example with is_stock_in false and all
                // earlier stock already shipped.
                throw new Exception("未得到最新的库存单价");
            }
            return res;
        }
        /// <summary>
        /// 计算商品出库成本
        /// 移动加权平均
        /// </summary>
        public StockInfo CalculateStockOutProductPrice(ErpEntities db, int warehouse_id, Guid product_id, Guid? sku_id, int qty, string order_no, DateTime operation_time)
        {
            // StockPrice becomes the average cost of what stays after this shipment, and GoodPrice
            // the average cost of the stock on hand before it.
            StockInfo res = new StockInfo();
            var movdataOut = (from a in db.OutOfStorageRecords
                              join b in db.StockOutNotices on a.NoticeID equals b.NoticeID
                              where b.WarehouseId == warehouse_id && a.ProductUniqueId == product_id && (sku_id.HasValue ? a.SkuID == sku_id : true) && b.StockOutOn < operation_time
                              select new ProductGoodInfo { ProductId = a.ProductUniqueId, SkuId = a.SkuID, Quantity = a.Quantity, TypeId = b.NoticeTypeId.Value, OperationTime = b.StockOutOn.Value, Price = a.Price.HasValue ? a.Price.Value : 0 }
                              ).ToList();
            List<ProductGoodInfo> goodInfos = new List<ProductGoodInfo>();
            List<ProductGoodInfo> goodInfos2 = new List<ProductGoodInfo>();
            int QuantityU = 0;
            var lastUnStock = movdataOut.Where(p => p.TypeId == 2).ToList();
            if (lastUnStock.Count() > 0)
            {
                QuantityU = lastUnStock.Sum(p => p.Quantity);
            }
            // now_qty counts the units of this shipment still to be taken from the layers.
            var now_qty = qty;
            var movdataIn = movdataOut.Where(p => p.TypeId == 1).OrderBy(p => p.OperationTime).ToList();
            if (movdataIn.Count() > 0)
            {
                var totalNum = movdataIn.Sum(p => p.Quantity);
                if (totalNum < QuantityU)
                {
                    throw new Exception(string.Format("入库数量小于出库数量，请调整好数据，请联系IT调查，单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                }
                foreach (var item in movdataIn)
                {
                    if (item.Price == 0)
                    {
                        throw new Exception(string.Format("入库金额为0，请调整好数据，请联系IT调查，单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
                    }
                    // Earlier shipments are taken first, so this shipment draws only on what they
                    // left.
                    if (QuantityU > 0)
                    {

                        if (item.Quantity > QuantityU)
                        {
                            // a is what remains of a partly used layer, and it goes to this
                            // shipment before anything is counted as staying in stock.
                            int a = item.Quantity - QuantityU;

                            if (now_qty > 0)
                            {
                                if (a > now_qty)
                                {
                                    int b = a - now_qty;
                                    ProductGoodInfo info = new ProductGoodInfo() { Quantity = b, Price = item.Price };
                                    goodInfos.Add(info);
                                    ProductGoodInfo info2 = new ProductGoodInfo() { Quantity = now_qty, Price = item.Price };
                                    goodInfos2.Add(info2);
                                    now_qty = 0;
                                }
                                else
                                {
                                    ProductGoodInfo info = new ProductGoodInfo() { Quantity = a, Price = item.Price };
                                    goodInfos2.Add(info);
                                    now_qty -= a;

                                }
                            }
                            QuantityU = 0;

                        }
                        else
                        {
                            QuantityU -= item.Quantity;
                        }
                    }
                    else if (now_qty > 0)
                    {
                        // Example: layers 10 at 5 and 10 at 8, 4 shipped earlier, 8 shipping now.
                        // The first layer leaves 6, all taken (now_qty becomes 2). The second
                        // gives 2 to the shipment and keeps 8 at 8, so StockPrice is 8.
                        if (item.Quantity > now_qty)
                        {
                            int a = item.Quantity - now_qty;
                            ProductGoodInfo info = new ProductGoodInfo() { Quantity = a, Price = item.Price };
                            goodInfos.Add(info);
                            ProductGoodInfo info2 = new ProductGoodInfo() { Quantity = now_qty, Price = item.Price };
                            goodInfos2.Add(info2);
                            now_qty = 0;
                        }
                        else
                        {
                            ProductGoodInfo info2 = new ProductGoodInfo() { Quantity = item.Quantity, Price = item.Price };
                            goodInfos2.Add(info2);
                            now_qty -= item.Quantity;
                        }
                    }
                    else
                    {
                        ProductGoodInfo info = new ProductGoodInfo() { Quantity = item.Quantity, Price = item.Price };
                        goodInfos.Add(info);
                    }
                }
            }
            if (now_qty > 0)
            {
                // Throws when the remaining layers cannot cover the whole shipment.
                throw new Exception(string.Format("当前入库的数量，不足这次出库数量，请调整好数据，请联系IT调查，单号{0},ProductId:{1},skuId:{2}", order_no, product_id, sku_id));
            }
            if (goodInfos.Count() > 0)
            {
                var avg1_price = goodInfos.Sum(p => p.Price * p.Quantity) / goodInfos.Sum(p => p.Quantity);
                res.StockPrice = avg1_price;
            }
            else
            {
                // StockPrice is 0 when this shipment empties the stock.
                res.StockPrice = 0;
            }

            // With qty 0 and is_stock_in false, no purchase lookup happens and no new layer is
            // added, so the returned StockPrice is the average before this shipment; in the
            // example, 6 at 5 plus 10 at 8 gives 110 / 16 = 6.875.
            var info1 = CalculateStockInProductPrice(db, warehouse_id, product_id, sku_id, 0, "", operation_time, false);
            res.GoodPrice = info1.StockPrice;
            return res;
        }
    }
}
