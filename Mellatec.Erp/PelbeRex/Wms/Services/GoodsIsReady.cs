/*
 * Scans customer orders that still have temporary stock-in records in two fixed warehouses and
 * asks the storage service to create stock-out orders for them. Run walks each warehouse, then
 * each distinct customer order number found among that warehouse's temporary records. Direct-mail
 * orders have all their records sent out at once. For other orders, records whose serial contains
 * "W" are sent out first, HUB cross-border orders also send their records in the current
 * warehouse, and the remaining records go out only when every purchase line is covered by
 * stock-ins plus returns. CreateStockOutOrderByApplyOrder instead writes a single stock-out order
 * directly to the database for a stocking application order.
 */
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Wms.Contracts;

using System.ComponentModel;
using Mellatec.Utilities.Helpers;
using Newtonsoft.Json;
using Pelberex.Shop.Data.SqlClient;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using CustomerOrderSource = Mellatec.Api.Enums.CustomerOrderSources;
using EnumStockInStatus = Mellatec.Api.Enums.InStockStatus;
using EnumBoxingStatus = Mellatec.Api.Enums.BoxUpStatus;
using EnumPrintStatus = Mellatec.Api.Enums.PrintStatus;
using EnumStockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 货物是否到齐
    /// </summary>
    public class GoodsIsReady : IAsyncWorker
    {

        /// <summary>
        /// Holds the worker passed to Run so the BackgroundWorker property can return it; it stays
        /// null until Run is first called.
        /// </summary>
        private BackgroundWorker _bw = null;

        /// <summary>
        /// Sets the active window and interval from the configuration returned by
        /// PublicMethod.GetAsyncWorker(1), falling back to 08:00:00 to 15:00:00 every 300 seconds
        /// when that call returns null.
        /// </summary>
        public GoodsIsReady()
        {
            int _fromHour = 8;
            int _fromMinute = 0;
            int _fromSecond = 0;
            int _endHourt = 15;
            int _endMinute = 0;
            int _endSecond = 0;
            int _internval = 300;
            var ta = PublicMethod.GetAsyncWorker(1);
            if (ta != null)
            {
                _fromHour = ta.FromHour;
                _fromMinute = ta.FromMinute;
                _fromSecond = ta.FromSecond;
                _endHourt = ta.EndHour;
                _endMinute = ta.EndMinute;
                _endSecond = ta.EndSecond;
                _internval = ta.Interval;
            }
            // The window is built as time-of-day spans, so a configured end hour above 23 or a
            // negative value makes the TimeSpan constructor produce a span outside a single day
            // rather than failing.
            this.FromTime = new TimeSpan(_fromHour, _fromMinute, _fromSecond);
            this.EndTime = new TimeSpan(_endHourt, _endMinute, _endSecond);
            this.IntevalSecondes = _internval;
        }
        /// <summary>
        /// Returns the worker from the most recent Run call, or null before any run.
        /// </summary>
        public System.ComponentModel.BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }

        public string Description
        {
            get { return null; }
        }
        public string GroupName
        {
            get { return null; }
        }
        /// <summary>
        /// The fixed display name of this worker; Description and GroupName are always null.
        /// </summary>
        public string Name
        {
            get { return ("到齐"); }
        }
        /// <summary>
        /// All database reads share one Db context for the whole run, while stock-out creation goes
        /// through the storage service resolved from the kernel.
        /// </summary>
        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
            IStorageService service = Kernel.GetService<IStorageService>();
            using (var db = new Db(default(Db.Location)))
            {
                // Only these two warehouse ids are scanned, so an order number with temporary
                // records in both is processed once in each pass.
                List<int> warIdList = new List<int>();
                warIdList.Add(5);//深圳
                warIdList.Add(39);//惠州
                foreach (var wareId in warIdList)
                {
                    // Blank order numbers are dropped and duplicates removed, so each customer
                    // order is handled at most once per warehouse pass.
                    List<string> ids = db.TempStockInOrders.Where(a => !string.IsNullOrEmpty(a.CustomerOrderNo) && a.WarehouseId == wareId)
                        .Select(a => a.CustomerOrderNo).Distinct().ToList();
                    // The first progress report always uses 1 percent and only announces how many
                    // order numbers were found.
                    bw.ReportProgress(1, string.Format("找到 {0} 个会员订单，现在来判断是否需要出库……", ids.Count()));
                    
                    for (int i = 0; i < ids.Count(); i++)
                    {
                        var orderNo = ids[i];
                        // Order numbers with no matching customer order are skipped silently.
                        var ord = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                        if (ord != null)
                        {
                            //如果是直邮单
                            if (ord.TransnationalFreightTypeId == 3 || ord.TransnationalFreightTypeId == 4 || ord.TransnationalFreightTypeId == 5)
                            {
                                // Unlike the HUB and final steps, this query is not limited to the
                                // current warehouse, so all of the order's temporary records are
                                // sent.
                                List<TempStockInOrder> tempords = db.TempStockInOrders.Where(a => a.CustomerOrderNo == orderNo).ToList<TempStockInOrder>();
                                if (tempords.Count() > 0)
                                {
                                    foreach (var tmp in tempords)
                                    {
                                        // Each temporary record gets its own call with a one-item
                                        // list, so the service is asked once per record rather
                                        // than once per order.
                                        var ids2 = new List<Guid>();
                                        ids2.Add(tmp.StockInOrderUniqueId);
                                        service.CreateStockOutOrder(ids2, null,null, StockOutTypes.ReadyToStock);
                                    }
                                }
                            }
                            else
                            {
                                //如果是待备货单，直接生成不等到货
                                var walist = db.TempStockInOrders.Where(a => a.CustomerOrderNo == orderNo && a.StockInSerialNo.Contains("W")).ToList();
                                // These records are sent regardless of arrival state, before any
                                // completeness check.
                                if (walist.Count() > 0)
                                {
                                    foreach (var tmp in walist)
                                    {
                                        var ids2 = new List<Guid>();
                                        ids2.Add(tmp.StockInOrderUniqueId);
                                        service.CreateStockOutOrder(ids2, null,null, StockOutTypes.ReadyToStock);
                                    }
                                }
                            
                              //如果是HUB导入的单子，本仓库的在途单子直接生成出库单
                             if(ord.CustomerOrderSourceId == (int)CustomerOrderSource.HubOrder_CrossBorder)
                             {
                                // Only the current warehouse's records are sent here; the other
                                // warehouse's records are handled when the outer loop reaches it.
                                var tmplist = db.TempStockInOrders.Where(a => a.CustomerOrderNo == orderNo&& a.WarehouseId ==wareId).ToList();
                                if (tmplist.Count() > 0)
                                {
                                    foreach (var tmp in tmplist)
                                    {
                                        var ids2 = new List<Guid>();
                                        ids2.Add(tmp.StockInOrderUniqueId);
                                        service.CreateStockOutOrder(ids2, null, null, StockOutTypes.ReadyToStock);
                                    }
                                }
                             }

                                // Materialises the order's item collection so it can be checked
                                // with All and then iterated again.
                                var ordItems = ord.CustomerOrderItems.ToList();
                                //如果所有的商品都已经采购完成了，或者是赠品的话
                                if (ordItems.All(p => p.Quantity == 0 || p.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId < 200).All(o => o.PurchaseItemGoodsStatuId > 5 && o.PurchaseItemGoodsStatuId <= 10)))
                                {

                                    // Cleared on the first purchase line found short, which ends
                                    // both the purchase loop and the item loop.
                                    bool check = true;

                                    foreach (var ordItem in ordItems)
                                    {
                                        if (!check)
                                        {
                                            break;
                                        }
                                        //获取所有的采购单子
                                        var purchaseItems = db.PurchaseItems.Where(o => o.OrderGoodId == ordItem.ItemId && (o.PurchaseItemGoodsStatuId > 5 && o.PurchaseItemGoodsStatuId <= 10)).ToList();
                                        // Purchase lines are read again from the database by
                                        // OrderGoodId, keeping only status 6 to 10.
                                        if (purchaseItems.Count() > 0)
                                        {
                                            foreach (var pur in purchaseItems)
                                            {
                                                if (!check)
                                                {
                                                    break;
                                                }
                                                // Only the stocked-in total and the returned total
                                                // are counted against this quantity; pending stock
                                                // is not.
                                                int purQuantity = pur.PurchaseQuantity;////采购数量
                                                //获取该条采购单操作数量
                                                var stockInDetails = db.StockInOrderDetails.Where(p => p.PurchaseItemId == pur.PurchaseItemId).ToList();
                                                int stockinTotal = 0;//已入库的数量，如果小于采购数量则没到齐
                                                if (stockInDetails.Count() > 0)
                                                {
                                                    stockinTotal = stockInDetails.Sum(p => p.Quantity);
                                                }
                                                int ReturnTotal = 0;//对该单进行取消

                                                // Only returns whose return order type is one of the
                                                // listed ids count toward covering the purchase
                                                // quantity.
                                                var returnItems = db.ReturnOrderItems.Where(p => p.PurchaseItemId == pur.PurchaseItemId && (p.ReturnOrder.ReturnOrderTypeId == 10 || p.ReturnOrder.ReturnOrderTypeId == 20 || p.ReturnOrder.ReturnOrderTypeId == 18 || p.ReturnOrder.ReturnOrderTypeId == 16 || p.ReturnOrder.ReturnOrderTypeId == 15 || p.ReturnOrder.ReturnOrderTypeId == 8)).ToList();
                                                if (returnItems.Count() > 0)
                                                {

                                                    ReturnTotal = returnItems.Sum(p => p.ReturnQuantity);

                                                }
                                                // For example, 10 purchased with 6 stocked in and 3
                                                // returned gives 10 > 9, so the order is not ready;
                                                // with 4 returned, 10 > 10 is false and the line
                                                // counts as covered.
                                                if (purQuantity > stockinTotal + ReturnTotal)
                                                {
                                                    check = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (check)
                                    {
                                        var count = ids.Count();
                                        // Progress uses the position among this warehouse's order
                                        // numbers, e.g. index 3 of 12 gives 300 / 12 = 25 percent;
                                        // count cannot be zero here because the loop only runs
                                        // when ids has entries.
                                        int pro = (100 * i) / count;
                                        bw.ReportProgress(pro, string.Format("wareId: {0}  订单号：{1}货已到齐，可以出货。", wareId, orderNo));
                                        // Records with "W" in the serial are excluded because they
                                        // were already sent earlier in this pass with the
                                        // ReadyToStock type.
                                        var tempords = db.TempStockInOrders.Where(a => a.CustomerOrderNo == ord.OrderNo && a.WarehouseId == wareId && !a.StockInSerialNo.Contains("W")).Select(a => a.StockInOrderUniqueId).ToList<Guid>();
                                        if (tempords.Count() > 0)
                                        {
                                            try
                                            {

                                                // All remaining records go in one call with the
                                                // ComeAndReady type; any exception is caught and
                                                // dropped, so the loop moves on to the next order
                                                // number.
                                                service.CreateStockOutOrder(tempords, null, null, StockOutTypes.ComeAndReady);

                                            }
                                            catch (Exception)
                                            {

                                            }
                                        }
                                    }
                                }
                            }
                            }
                       
                    }
                }
            }
        }



        /// <summary>
        /// Returns true only when at least one stock-in order was updated and the save wrote rows;
        /// it needs MellatecContext.Current.User to be set for the audit fields.
        /// </summary>
        private bool CreateStockOutOrderByApplyOrder(ErpEntities db,ApplyForStockingOrder ord, StockOutTypes type)
        {
           
            int? targetWarehouseId = null;
            // Picks the order's stock-in records that are waiting to go out and not yet tied to a
            // stock-out order.
            List<StockInOrder> stocks = db.StockInOrders.Where(a => a.CustomerOrderNo == ord.OrderNo && a.StockOutStatuId == (int)StockOutStatus.WaittingOut && !a.StockOutOrderId.HasValue).ToList<StockInOrder>();

            // No eligible stock-in records means no stock-out order is created.
            if (stocks.Count() == 0)
            {
                return false;
            }
            if (!stocks.All(p => p.StockOutStatuId == (int)StockOutStatus.WaittingOut))
            {
                throw new Exception("传入的数据不全部都是等待出库");
            }
           
            // The first record supplies the source warehouse, while the application order's
            // warehouse becomes the target.
            var first = stocks.FirstOrDefault();

            targetWarehouseId = ord.WarehouseId;
          
            // Without the application order's warehouse there is no address or district for the
            // stock-out order, so the method returns false before adding anything.
            var ware = db.Warehouses.FirstOrDefault(p => p.WarehouseId == ord.WarehouseId);
            if (ware == null)
            {
                return false;
            }
            // The id comes from RandomHelper and the serial number from the StockOutOrders
            // sequence; receiver details are copied from the target warehouse, and the customer
            // code is its country code followed by "备货单".
            StockOutOrder stockOutOrder = new StockOutOrder
            {

                StockOutOrderId = RandomHelper.GetRandomNumber(),
                StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Erp),
                CustomerCode = ware.District.City.Province.Region.Country.CountryCode + "备货单",
                   
                WarehouseId = first.WarehouseId,
               
                InStockStatusId = (byte)EnumStockInStatus.Confirmed,
                TargetWarehouseId = targetWarehouseId,
                DistrictId = ware.DistrictId,
                BoxUpStatuId = (byte)EnumBoxingStatus.Not,
              
                PrintStatusId = (byte)EnumPrintStatus.NotPrint,
                StockOutModeId = (byte)EnumStockOutMode.Sort,
                Address = ware.Address,
                Postalcode = ware.Postalcode,
                ReceiverName = "备货单",
                Mobile =ware.Mobile,
                Phone = ware.Mobile,
                StockOutTypeId = (byte?)type,
                CreatedOn = DateTime.Now,
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = (int)DeletionStateCode.NomarlData,
                UniqueId = Guid.NewGuid(),
                IsAssign = true
            };
            
            // The new order is only added to the context here; nothing is written until
            // SaveChanges below.
            db.StockOutOrders.AddObject(stockOutOrder);
           
            var purs = new List<PurchaseItem>();
            foreach (var stock in stocks)
            {
                // Each stock-in record is marked as allocated and linked to the new stock-out
                // order id, so a later call no longer selects it.
                stock.StockOutStatuId = (int)StockOutStatus.AllocationSuccess;
                stock.StockOutOrderId = stockOutOrder.StockOutOrderId;
                stock.StockOutOn = DateTime.Now;
                stock.StockOutById = MellatecContext.Current.User.UserId;
                stock.StockOutByName = MellatecContext.Current.User.NativeName;
                // Gathers each distinct purchase line behind the stock-in details of this record,
                // using one query per stock-in order.
                foreach (var o in db.PurchaseItems.Join(db.StockInOrderDetails, a => a.PurchaseItemId, b => b.PurchaseItemId, (a, b) => new { a, b })
                    .Where(h => h.b.StockInOrderId == stock.StockInOrderId).Select(h => h.a).ToList())
                {
                    if (!purs.Contains(o))
                    {
                        purs.Add(o);
                    }
                }
            }
            // The stock-out order and the stock-in updates are written in the same SaveChanges
            // call.
            if (db.SaveChanges() > 0)
            {
                return true;
            }
            return false;
           
        }

        /// <summary>
        /// The end of the active window, set in the constructor from configuration or the 15:00:00
        /// default.
        /// </summary>
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        /// <summary>
        /// Seconds between runs, 300 unless configuration supplies another value.
        /// </summary>
        public int IntevalSecondes { get; set; }

    }
}
