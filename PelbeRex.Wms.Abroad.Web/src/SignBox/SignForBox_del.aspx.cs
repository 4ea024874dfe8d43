/*
 * Runs a page where staff scan boxes into a chosen warehouse and storage area, then sign them all
 * in at once. Each scan goes from btnCheck_Click to CheckBox, which finds the box and checks that
 * it may be received. CheckBox then adds a display row to the StoreBoxes list kept in view state
 * and may register label-printing script. Saving goes from btSaveInfo_Click_Click to SavePackages,
 * which marks the listed boxes received and passes their ids to UpdateApplyOrderStockByNew. That
 * method writes outbound notices, outbound records and averaged product stock. Page_Load must set
 * StoreBoxes on the first request before any scan adds to it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using StockOutNotice = Mellatec.Data.SqlClient.StockOutNotice;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SignForBox_del : MemberPage
    {
        /// <summary>
        /// Holds the boxes that are scanned but not yet saved, in view state so they survive
        /// postbacks. The getter returns the stored list itself, so calling Add on it changes the
        /// saved state without going through the setter.
        /// </summary>
        private List<TransportBox> StoreBoxes
        {
            get
            {
                return (List<TransportBox>)ViewState["StoreBoxes"];
            }

            set
            {
                ViewState["StoreBoxes"] = value;
            }
        }

        /// <summary>
        /// 更新申请出库的商品库存数据
        /// </summary>
        private void UpdateApplyOrderStockByNew(ErpEntities db, List<long> ids, int wareId)
        {
            // Works box by box. A box in warehouse 21 with freight type 3 takes its goods from its
            // stock-in order details, and every other box copies the outbound records of an
            // earlier notice. Each box gets one new notice in warehouse wareId, one record per
            // goods line and a stock update for each line.
            try
            {
                // With an empty id list nothing is read, added or saved.
                if (ids.Count() > 0)
                {
                    string outSerailNo = string.Empty;
                    decimal? rate = null;
                    foreach (var id in ids)
                    {
                        // The box row is read again by id so that its warehouse, freight type,
                        // order number and customer code are at hand for the choice and the notice
                        // below.
                        var outOfStorageIdBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == id);
                        #region 为了香港仓补代购出库通知数据，及库存数据
                        // Only this pair of warehouse and freight type builds records from
                        // stock-in data. Every other box takes the else branch, which needs an
                        // earlier notice for the box.
                        if (outOfStorageIdBox.WarehouseId == 21 && outOfStorageIdBox.CalculateFreightTypeId == 3)
                        {
                            StockOutNotice stockOutNotice = new StockOutNotice();
                            stockOutNotice.NoticeID = Guid.NewGuid();
                            stockOutNotice.SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.SqlClient);
                            stockOutNotice.OrderNo = outOfStorageIdBox.OrderNo;
                            stockOutNotice.CustomerName = outOfStorageIdBox.CustomerCode;
                            stockOutNotice.CreatedOn = DateTime.Now;
                            stockOutNotice.CreatedById = this.User.UserId;
                            stockOutNotice.CreatedByName = this.User.NativeName;
                            stockOutNotice.ModifiedOn = DateTime.Now;
                            stockOutNotice.ModifiedById = this.User.UserId;
                            stockOutNotice.ModifiedByName = this.User.NativeName;
                            stockOutNotice.DeletionStateCode = 0;
                            stockOutNotice.UniqueId = Guid.NewGuid();
                            stockOutNotice.WarehouseId = wareId;
                            stockOutNotice.NoticeTypeId = 1;
                            stockOutNotice.BoxId = id;
                            stockOutNotice.StatuId = 1;
                            // The stock-out time is copied from the creation time, so the two
                            // fields hold the same value.
                            stockOutNotice.StockOutOn = stockOutNotice.CreatedOn;
                            if (rate.HasValue)
                            {
                                stockOutNotice.Rate = rate.Value;
                            }

                            db.StockOutNotices.AddObject(stockOutNotice);

                            // The goods lines are the stock-in details of every stock-in order
                            // tied to this box. With none, the notice is still added, with no
                            // records and no stock change.
                            var list = (from a in db.StockInOrderDetails
                                        join b in db.StockInOrders on a.StockInOrderId equals b.StockInOrderId
                                        where b.BoxId == id
                                        select a).ToList();
                            if (list.Count() > 0)
                            {
                                foreach (var li in list)
                                {
                                    #region 增加出库记录
                                    // Each detail is traced through its purchase item to the
                                    // stocking-application item, which gives the product and SKU.
                                    // A detail whose purchase item, link or application item is
                                    // missing is skipped, with no record and no stock change.
                                    var purItem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == li.PurchaseItemId);
                                    if (purItem != null)
                                    {
                                        if (purItem.StockOrderItemID != null)
                                        {
                                            var appItem = db.ApplyForStockingOrderItems.FirstOrDefault(p => p.ItemID == purItem.StockOrderItemID);
                                            if (appItem != null)
                                            {
                                                OutOfStorageRecord re = new OutOfStorageRecord();
                                                re.ID = Guid.NewGuid();
                                                re.NoticeID = stockOutNotice.NoticeID;
                                                re.ProductUniqueId = appItem.ProductUniqueId;
                                                re.SkuID = appItem.SkuID;
                                                re.Quantity = li.Quantity;
                                                re.StockTypeID = 1;
                                                re.StockStatusID = 2;
                                                re.CreatedOn = DateTime.Now;
                                                re.CreateById = this.User.UserId;
                                                re.CreateByName = this.User.NativeName;
                                                re.ModifiedOn = DateTime.Now;
                                                re.ModifiedById = this.User.UserId;
                                                re.ModifiedByName = this.User.NativeName;
                                                re.DeletionStateCode = 0;
                                                re.StockingOrderItemId = appItem.ItemID;
                                                // The unit price is the purchase price of the
                                                // purchase item, and it is the price fed into the
                                                // stock average below.
                                                re.Price = purItem.PurchasePrice;
                                                var purOrderID = purItem.PurchaseOrder;
                                                decimal freightPrice = 0;
                                                #region 国内运费
                                                // Domestic freight is spread over every unit in the
                                                // whole purchase order, not only the units in this
                                                // box. For example, 30 of freight over items of 5
                                                // and 10 units gives 30 / 15 = 2 per unit. With no
                                                // freight amount the cost stays 0.
                                                if (purOrderID.Cn2CnFreightAmount > 0)
                                                {
                                                    var purItems = db.PurchaseItems.Where(p => p.PurchaseOrderId == purItem.PurchaseOrderId).ToList();
                                                    int purchaseQuantity = purItems.Sum(p => p.PurchaseQuantity);
                                                    freightPrice = purOrderID.Cn2CnFreightAmount / purchaseQuantity;
                                                }
                                                #endregion
                                                re.FreightCost = freightPrice;
                                                re.IsNormal = true;
                                                db.OutOfStorageRecords.AddObject(re);

                                                #region 修改库存的单价和数量
                                                // The stock row is matched on warehouse, product and
                                                // SKU. The query sees only saved rows, so it falls
                                                // back to rows added earlier in this same call and
                                                // not yet saved. Without that fallback, two lines
                                                // for the same product in one save would each create
                                                // a new stock row. The ternary makes a missing SKU
                                                // match only rows whose SKU is also null.
                                                var proStock = db.ProductStocks.FirstOrDefault(p => p.WarehouseId == wareId && p.ProductUniqueId == appItem.ProductUniqueId && (appItem.SkuID.HasValue ? p.SkuID == appItem.SkuID.Value : !p.SkuID.HasValue))
                                                    ?? db.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(e => e.Entity).OfType<ProductStock>().FirstOrDefault(p => p.WarehouseId == wareId && p.ProductUniqueId == appItem.ProductUniqueId && p.SkuID == appItem.SkuID);
                                                if (proStock != null)
                                                {
                                                    if (proStock.Price != null)
                                                    {
                                                        // The price becomes the mean of stock on hand and
                                                        // incoming goods, weighted by quantity. For example,
                                                        // 4 units at 10 plus 2 units at 16 gives (40 + 32) /
                                                        // 6 = 12.
                                                        proStock.Price = ((proStock.Price * proStock.StockQuantity + re.Price * li.Quantity) / (li.Quantity + proStock.StockQuantity));
                                                    }
                                                    else
                                                    {
                                                        proStock.Price = purItem.PurchasePrice;
                                                    }

                                                    // Freight cost is averaged in the same way. Both
                                                    // averages use the stock quantity from before this
                                                    // line, which is why the quantity is raised only
                                                    // afterwards.
                                                    if (proStock.FreightCost != null)
                                                    {
                                                        proStock.FreightCost = ((proStock.FreightCost * proStock.StockQuantity + re.FreightCost * li.Quantity) / (li.Quantity + proStock.StockQuantity));
                                                    }
                                                    else
                                                    {
                                                        proStock.FreightCost = re.FreightCost;
                                                    }
                                                    proStock.StockQuantity += li.Quantity;
                                                }
                                                else
                                                {
                                                    // When there is no stock row yet, a new one starts
                                                    // with this line's quantity, price and freight, and
                                                    // no location.
                                                    ProductStock tep = new ProductStock();
                                                    tep.ID = Guid.NewGuid();
                                                    tep.WarehouseId = wareId;
                                                    tep.ProductUniqueId = appItem.ProductUniqueId;
                                                    tep.SkuID = appItem.SkuID;
                                                    tep.StockQuantity = li.Quantity;
                                                    tep.StorageId = 1100021;//香港仓CR2库区
                                                    tep.CreatedOn = DateTime.Now;
                                                    tep.CreateById = this.User.UserId;
                                                    tep.CreateByName = this.User.NativeName;
                                                    tep.ModifiedOn = DateTime.Now;
                                                    tep.ModifiedById = this.User.UserId;
                                                    tep.ModifiedByName = this.User.NativeName;
                                                    tep.Price = re.Price;
                                                    tep.FreightCost = re.FreightCost;
                                                    tep.DeletionStateCode = 0;
                                                    tep.LocationId = null;
                                                    db.ProductStocks.AddObject(tep);
                                                }
                                                #endregion
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        #endregion
                        else
                        {
                            #region 流水出库通知
                            // The box's earlier notices are read before the new notice is added,
                            // so the new one can never be picked as the source.
                            var outs = db.StockOutNotices.Where(p => p.BoxId == id).ToList();
                            if (outs.Count() <= 0)
                            {
                                // When the box has no earlier outbound notice, this throws. The
                                // catch below logs it and passes it on, and nothing for any id in
                                // the list is saved.
                                throw new Exception("未找到订单出库通知信息");
                            }
                            // The first notice the query returns gives the order number and
                            // customer name copied onto the new notice.
                            var outItem = outs.FirstOrDefault();

                            StockOutNotice stockOutNotice = new StockOutNotice();
                            stockOutNotice.NoticeID = Guid.NewGuid();
                            stockOutNotice.SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", DB.DataBase.SqlClient);
                            stockOutNotice.OrderNo = outItem.OrderNo;
                            stockOutNotice.CustomerName = outItem.CustomerName;
                            stockOutNotice.CreatedOn = DateTime.Now;
                            stockOutNotice.CreatedById = this.User.UserId;
                            stockOutNotice.CreatedByName = this.User.NativeName;
                            stockOutNotice.ModifiedOn = DateTime.Now;
                            stockOutNotice.ModifiedById = this.User.UserId;
                            stockOutNotice.ModifiedByName = this.User.NativeName;
                            stockOutNotice.DeletionStateCode = 0;
                            stockOutNotice.UniqueId = Guid.NewGuid();
                            stockOutNotice.WarehouseId = wareId;
                            stockOutNotice.NoticeTypeId = 1;
                            stockOutNotice.BoxId = id;
                            stockOutNotice.StatuId = 1;
                            stockOutNotice.StockOutOn = stockOutNotice.CreatedOn;
                            if (rate.HasValue)
                            {
                                stockOutNotice.Rate = rate.Value;
                            }

                            db.StockOutNotices.AddObject(stockOutNotice);

                            // This query runs against the database. It returns the outbound
                            // records of outItem only: the box's other notices are earlier copies
                            // of them.
                            var oldOuts = (from a in db.OutOfStorageRecords
                                           join b in db.StockOutNotices on a.NoticeID equals b.NoticeID
                                           where b.NoticeID == outItem.NoticeID
                                           select a).ToList();

                            // When the source notice has no records, the new notice is still
                            // added, with no records and no stock change.
                            if (oldOuts.Count() > 0)
                            {
                                foreach (var li in oldOuts)
                                {
                                    #region 增加出库记录
                                    OutOfStorageRecord re = new OutOfStorageRecord();
                                    re.ID = Guid.NewGuid();
                                    re.NoticeID = stockOutNotice.NoticeID;
                                    re.ProductUniqueId = li.ProductUniqueId;
                                    re.SkuID = li.SkuID;
                                    re.Quantity = li.Quantity;
                                    re.StockTypeID = 1;
                                    re.StockStatusID = 2;
                                    re.CreatedOn = DateTime.Now;
                                    re.CreateById = this.User.UserId;
                                    re.CreateByName = this.User.NativeName;
                                    re.ModifiedOn = DateTime.Now;
                                    re.ModifiedById = this.User.UserId;
                                    re.ModifiedByName = this.User.NativeName;
                                    re.DeletionStateCode = 0;
                                    // In this branch the new record's stocking item id is taken
                                    // from the earlier outbound record's stocking item id.
                                    re.StockingOrderItemId = li.StockingOrderItemId;
                                    // Price and freight are copied unchanged from the earlier
                                    // record, so the averaging below uses the values booked at
                                    // that time.
                                    re.Price = li.Price;
                                    re.FreightCost = li.FreightCost;
                                    re.IsNormal = true;
                                    db.OutOfStorageRecords.AddObject(re);

                                    #region 修改库存的单价和数量
                                    // Uses the same lookup and the same fallback to unsaved added
                                    // rows as the first branch, keyed here on the earlier record's
                                    // product and SKU.
                                    var proStock = db.ProductStocks.FirstOrDefault(p => p.WarehouseId == wareId && p.ProductUniqueId == li.ProductUniqueId && (li.SkuID.HasValue ? p.SkuID == li.SkuID.Value : !p.SkuID.HasValue))
                                        ?? db.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(e => e.Entity).OfType<ProductStock>().FirstOrDefault(p => p.WarehouseId == wareId && p.ProductUniqueId == li.ProductUniqueId && p.SkuID == li.SkuID);
                                    if (proStock != null)
                                    {
                                        if (proStock.Price != null)
                                        {
                                            // Uses the same weighted mean as the first branch,
                                            // with the earlier record's quantity as the incoming
                                            // amount. For example, 6 units at 12 plus 3 units at
                                            // 15 gives (72 + 45) / 9 = 13.
                                            proStock.Price = ((proStock.Price * proStock.StockQuantity + re.Price * li.Quantity) / (li.Quantity + proStock.StockQuantity));
                                        }
                                        else
                                        {
                                            proStock.Price = li.Price;
                                        }

                                        if (proStock.FreightCost != null)
                                        {
                                            proStock.FreightCost = ((proStock.FreightCost * proStock.StockQuantity + re.FreightCost * li.Quantity) / (li.Quantity + proStock.StockQuantity));
                                        }
                                        else
                                        {
                                            proStock.FreightCost = li.FreightCost;
                                        }
                                        proStock.StockQuantity += li.Quantity;
                                    }
                                    else
                                    {
                                        ProductStock tep = new ProductStock();
                                        tep.ID = Guid.NewGuid();
                                        tep.WarehouseId = wareId;
                                        tep.ProductUniqueId = li.ProductUniqueId;
                                        tep.SkuID = li.SkuID;
                                        tep.StockQuantity = li.Quantity;
                                        tep.StorageId = 1100021;//香港仓CR2库区
                                        tep.CreatedOn = DateTime.Now;
                                        tep.CreateById = this.User.UserId;
                                        tep.CreateByName = this.User.NativeName;
                                        tep.ModifiedOn = DateTime.Now;
                                        tep.ModifiedById = this.User.UserId;
                                        tep.ModifiedByName = this.User.NativeName;
                                        tep.Price = re.Price;
                                        tep.FreightCost = re.FreightCost;
                                        tep.DeletionStateCode = 0;
                                        tep.LocationId = null;
                                        db.ProductStocks.AddObject(tep);
                                    }
                                    #endregion
                                    #endregion
                                }
                            }
                            #endregion
                        }

                    }
                    // One save writes the notices, records and stock changes of every box in the
                    // list together.
                    db.SaveChanges();
                }
            }
            catch (Exception ee)
            {
                // Failures are logged here and rethrown, so the caller shows that the stock
                // booking did not happen.
                Mellatec.Trace.ServerSide.Instance.Info("更新库存明细失败,失败原因：{0}".FormatWith(ee.Message));
                throw;
            }
        }

        /// <summary>
        /// 保存签收: signs each listed box in at its warehouse (the time, the user and the storage it was listed with, as
        /// SignForBox signs one in), books the stock of the goods in them (UpdateApplyOrderStockByNew) and empties the list.
        /// </summary>
        private void SavePackages()
        {
            this.AvoidRefresh();
            // An unset or empty list is refused before any database work is done.
            if (StoreBoxes == null || StoreBoxes.Count == 0)
            {
                throw new Exception("请先扫描箱子");
            }
            // Stock is booked in the selected warehouse. Each box, however, is looked up in the
            // warehouse kept with its list entry, which CheckBox took from the box itself and
            // which can differ for transferred boxes.
            int wareId = ddlWarehouse.SelectedWarehouseId;
            using (var db = new ErpEntities())
            {
                var ids = new List<long>();
                foreach (var item in StoreBoxes)
                {
                    // If any listed serial is not found or is marked deleted, this throws before
                    // anything is saved, so no box in the list is marked received.
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == item.Serail && p.DeletionStateCode == 0 && p.WarehouseId == item.WarehouseId);
                    if (box == null)
                    {
                        throw new Exception("此箱子流水号不存在，请检查数据正确性");
                    }
                    box.ReceivedOn = DateTime.Now;
                    box.ReceivedById = User.UserId;
                    box.ReceivedByName = User.NativeName;
                    // The storage area chosen when the box was scanned is written onto the box.
                    box.StorageId = item.StorageId;
                    ids.Add(box.BoxId);
                }
                // The receipt fields are saved here on their own. The stock booking then adds its
                // rows through the same context and saves them in a second SaveChanges.
                db.SaveChanges();
                UpdateApplyOrderStockByNew(db, ids, wareId);
            }
            // The list is cleared only after both saves succeed. If either one throws, the caller
            // shows the error and the scanned boxes stay listed.
            StoreBoxes = new List<TransportBox>();
            rptList.DataSource = StoreBoxes;
            rptList.DataBind();
            express.Visible = false;
            msg.Show("签收成功");
        }

        #region 箱子检查
        /// <summary>
        /// 检查箱子
        /// </summary>
        private void CheckBox(string boxSerialNo,long? storageId)
        {
            this.AvoidRefresh();
            // A scan is first tried against boxes of the selected warehouse.
            int wareId = ddlWarehouse.SelectedWarehouseId;

            using (var db = new ErpEntities())
            {
                // A serial containing W is treated as a print box number and replaced by the box
                // serial it was printed for. When no print record matches, the text is used as
                // scanned.
                if (boxSerialNo.Contains("W"))
                {
                    var printBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == boxSerialNo);
                    if (printBox != null)
                    {
                        boxSerialNo = printBox.BoxSerialNo;
                    }
                }
                TransportBox box = new TransportBox();
                // Only boxes not marked deleted are considered.
                var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == 0 && p.WarehouseId == wareId);
                if (tranBox == null)
                {
                    // If no box is found, the search moves to any warehouse, for a box with no
                    // target warehouse. Such a box is accepted only if it has a transfer
                    // warehouse; otherwise the error names the warehouse it belongs to.
                    var otherBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == 0 && !p.TargetWarehouseId.HasValue);
                    if (otherBox != null)
                    {
                        if (!otherBox.TransferWarehouseId.HasValue)
                        {
                            var otherWare = db.Warehouses.FirstOrDefault(p => p.WarehouseId == otherBox.WarehouseId);
                            throw new Exception(string.Format("此箱子为：{0}箱子 ，非本仓库箱子，请勿操作入库", otherWare.WareHouseName));
                        }
                        tranBox = otherBox;
                    }
                    else
                    {
                        throw new Exception("此箱子流水号不存在，请检查数据正确性");
                    }
                }

                // The storage area must exist. Its code is shown in the list, and its id is
                // written onto the box when saved.
                var storage = db.Storages.FirstOrDefault(p => p.StorageId == storageId);
                if (storage == null)
                {
                    throw new Exception("未找到对应的库区");
                }

                // Signing needs a receive record for the box's collection, addressed to the box's
                // own warehouse and holding a record id.
                var receiveRecord = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == tranBox.CollectUniqueId && p.TargetWarehouseId == tranBox.WarehouseId && p.RecordId.HasValue);
                if (receiveRecord == null)
                {
                    throw new Exception("总仓未确认收货，请勿操作件签动作");
                }

                // Missing dimensions are shown as 0.
                box.Weight = tranBox.BoxWeight.HasValue ? tranBox.BoxWeight.Value : 0;
                box.BoxLong = tranBox.BoxLength.HasValue ? tranBox.BoxLength.Value : 0;
                box.BoxWidth = tranBox.BoxWidth.HasValue ? tranBox.BoxWidth.Value : 0;
                box.BoxHeight = tranBox.BoxHeight.HasValue ? tranBox.BoxHeight.Value : 0;
                // A box with no transfer warehouse is refused when any receipt field is already
                // set. A transfer box skips this check, so it can be listed again after it has
                // been received.
                if (!tranBox.TransferWarehouseId.HasValue)
                {
                    if (tranBox.ReceivedOn.HasValue || tranBox.ReceivedById.HasValue || !string.IsNullOrEmpty(tranBox.ReceivedByName))
                    {
                        throw new Exception(string.Format("此箱子已在{0} 被{1}签收", tranBox.ReceivedOn, tranBox.ReceivedByName));
                    }
                }
                box.CTWOrderNo = tranBox.CTWOrderNo;
                box.Serail = tranBox.BoxSerialNo;
                box.CreatedOn = tranBox.CreatedOn;
                box.CustomerCode = tranBox.CustomerCode;
                box.Remark = tranBox.Remark;
                box.WarehouseId = tranBox.WarehouseId;
                box.StorageCode = storage.StorageCode;
                box.StorageId = storage.StorageId;
                // The abroad weight falls back to the box weight when no abroad weight is stored.
                box.AbroadWeight = tranBox.AbroadBoxWeight.HasValue ? tranBox.AbroadBoxWeight.Value : tranBox.BoxWeight.Value;

                // The freight percent defaults to the FreightPercent app setting. Freight types 2,
                // 10, 20 and 30 use NotNormalFreightPercent instead. Types 4 and 5 change only the
                // label, and any other type keeps the default label and percent.
                decimal freightPercent = decimal.Parse(ConfigurationManager.AppSettings["FreightPercent"].ToString());
                string boxType = "星邦包裹";
                if (tranBox.CalculateFreightTypeId == 2)
                {
                    freightPercent = decimal.Parse(ConfigurationManager.AppSettings["NotNormalFreightPercent"].ToString());
                    boxType = "转运包裹";
                }
                else if (tranBox.CalculateFreightTypeId == 10)
                {
                    freightPercent = decimal.Parse(ConfigurationManager.AppSettings["NotNormalFreightPercent"].ToString());
                    boxType = "转运快递";
                }
                else if (tranBox.CalculateFreightTypeId == 20)
                {
                    freightPercent = decimal.Parse(ConfigurationManager.AppSettings["NotNormalFreightPercent"].ToString());
                    boxType = "转运物流";
                }
                else if (tranBox.CalculateFreightTypeId == 30)
                {
                    freightPercent = decimal.Parse(ConfigurationManager.AppSettings["NotNormalFreightPercent"].ToString());
                    boxType = "转运空运";
                }
                else if (tranBox.CalculateFreightTypeId == 4)
                {
                    boxType = "泰国包裹";
                }
                else if (tranBox.CalculateFreightTypeId == 5)
                {
                    boxType = "KHMALL包裹";
                }
                if (tranBox.TransferWarehouseId.HasValue)
                {
                    // Only transfer warehouse 25 adds a suffix to the label.
                    if (tranBox.TransferWarehouseId.Value == 25)
                    {
                        boxType += "(调拨吴哥仓)";
                    }
                }
                box.CalculateBoxType = boxType;
                // A stored abroad volume is used as is. Otherwise the box volume is raised by the
                // percent: for example, 0.5 with a percent of 0.2 gives (1 + 0.2) * 0.5 = 0.6.
                box.AbroadVolume = tranBox.AbroadBoxVolume.HasValue ? tranBox.AbroadBoxVolume.Value : (1 + freightPercent) * tranBox.BoxVolume.Value;
                box.BoxCost = tranBox.BoxCost;
                box.BoxCostCurrencyCode = tranBox.BoxCostCurrencyCode;

                if (StoreBoxes == null)
                {
                    StoreBoxes.Add(box);
                }
                else
                {
                    // Matches on the resolved serial and the selected warehouse. A match throws,
                    // so the list rows and any print script of this scan are skipped.
                    var findBox = StoreBoxes.Where(a => a.Serail == boxSerialNo && a.WarehouseId == wareId);
                    if (findBox.Count() == 0)
                    {
                        StoreBoxes.Add(box);
                    }
                    else
                    {
                        throw new Exception("已经在签收列表中。");
                    }
                }


                // Print script is built only for freight types 2, 10, 20, 30, 1 and 4. The box is
                // already in the list either way.
                if (tranBox.CalculateFreightTypeId == 2 || tranBox.CalculateFreightTypeId == 10 || tranBox.CalculateFreightTypeId == 30 || tranBox.CalculateFreightTypeId == 20 || tranBox.CalculateFreightTypeId == 1 || tranBox.CalculateFreightTypeId == 4)
                {
                    string zzInfo = string.Empty;
                    // The label serial gets (转) for a box with no transfer warehouse and freight
                    // type 2, 10, 20 or 30. For the other boxes in this block it is unchanged.
                    if (tranBox.TransferWarehouseId.HasValue)
                    {
                        if (tranBox.CalculateFreightTypeId == 5)
                        {
                            zzInfo = "(2C)";
                        }
                    }
                    else if (tranBox.CalculateFreightTypeId == 2 || tranBox.CalculateFreightTypeId == 10 || tranBox.CalculateFreightTypeId == 30 || tranBox.CalculateFreightTypeId == 20)
                    {
                        zzInfo = "(转)";
                    }
                    bool isContinue = false;
                    string receiverName = string.Empty;
                    string mobile = string.Empty;
                    string endAddress = string.Empty;
                    string deAddr = string.Empty;
                    string boxNo = string.Empty;
                    string oName = string.Empty;
                    string sWeight = string.Empty;
                    string sSize = string.Empty;
                    string orderNoName = string.Empty;
                    // Delivery label data is filled only when the box belongs to an express order
                    // item whose order is in the box's warehouse with status 0. Otherwise
                    // isContinue stays false and no delivery label is printed.
                    var checkBoxEx = db.TransnationalExpressOrderItems.FirstOrDefault(p => p.BoxId == tranBox.BoxId);
                    if (checkBoxEx != null)
                    {
                        var order = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == checkBoxEx.TransnationalId && p.WarehouseId == tranBox.WarehouseId && p.StatuId == 0);
                        if (order != null)
                        {
                            boxNo = tranBox.BoxSerialNo;
                            string len = "0";
                            oName = storage.StorageCode;
                            // Single quotes are stripped from the receiver name.
                            receiverName = order.ReceiverName.Replace("'","");
                            if (tranBox.BoxLength.HasValue)
                            {
                                // Dimensions are rounded to whole numbers with Math.Round's
                                // default to-even rounding, so 40.6, 30.2 and 24.5 give 41*30*24.
                                len = Math.Round(tranBox.BoxLength.Value).ToString();
                            }
                            string w = "0";
                            if (tranBox.BoxWidth.HasValue)
                            {
                                w = Math.Round(tranBox.BoxWidth.Value).ToString();
                            }
                            string h = "0";
                            if (tranBox.BoxHeight.HasValue)
                            {
                                h = Math.Round(tranBox.BoxHeight.Value).ToString();
                            }
                            sSize = len + "*" + w + "*" + h;
                            // The label weight is the abroad weight only, shown as 0 when none is
                            // stored. It does not fall back to the box weight as AbroadWeight
                            // above does.
                            sWeight = tranBox.AbroadBoxWeight.HasValue ? tranBox.AbroadBoxWeight.Value.ToString() : "0";
                            StringBuilder am = new StringBuilder();
                            string p = order.CityName;
                            string d = order.DistrictName;
                            // The address text is the city and district, separated by a space,
                            // with the street address appended directly after the district. It
                            // then passes through GetTrimStr, and the QC address is kept apart as
                            // deAddr.
                            am.AppendFormat("{0} {1}", p, d);
                            deAddr = order.QcAddress;
                            am.Append(order.Address);

                            PublicMethod method = new PublicMethod();
                            endAddress = method.GetTrimStr(am.ToString());
                            orderNoName = order.OrderNo;
                            mobile = order.Mobile;
                            isContinue = true;
                        }
                    }

                    bool isBoo = false;
                    // Boxes of warehouse 6 also get a prn1_print call with the customer number and
                    // the label serial.
                    if (tranBox.WarehouseId == 6)
                    {
                        isBoo = true;
                    }
                    string sn = tranBox.BoxSerialNo + zzInfo;
                    // The customer number is the customer code without its first two characters.
                    string customerNumber = box.CustomerCode.Remove(0, 2);
                    StringBuilder s = new StringBuilder();
                    // Each value goes through JavaScriptStringEncode because it is placed inside a
                    // single-quoted JavaScript string in the emitted script.
                    s.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");

                    if (isBoo)
                    {
                        s.Append("prn1_print('" + HttpUtility.JavaScriptStringEncode(customerNumber) + "','" + HttpUtility.JavaScriptStringEncode(sn) + "');");
                    }

                    if (isContinue)
                    {
                        s.Append("CreateDeliveryByCustomerNew2022('" + HttpUtility.JavaScriptStringEncode(orderNoName) + "','" + HttpUtility.JavaScriptStringEncode(receiverName) + "','" +
                          HttpUtility.JavaScriptStringEncode(mobile) + "','" + HttpUtility.JavaScriptStringEncode(endAddress) + "','" + HttpUtility.JavaScriptStringEncode(deAddr) + "','" + HttpUtility.JavaScriptStringEncode(tranBox.CustomerCode) + "','" +
                          HttpUtility.JavaScriptStringEncode(boxNo) + "','" + HttpUtility.JavaScriptStringEncode(sWeight) + "','" + HttpUtility.JavaScriptStringEncode(sSize) + "','" + HttpUtility.JavaScriptStringEncode(oName) + "');");
                    }

                    s.Append("</script>");

                    // A new GUID key each time means this script is never dropped as a repeat of a
                    // key already registered.
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), s.ToString());
                }

                // The repeater is rebound to the whole list and the panel is shown, so the new box
                // appears with the boxes scanned before it.
                rptList.DataSource = StoreBoxes;
                rptList.DataBind();

                express.Visible = true;
            }
        }
        #endregion

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions come from GetText and are set on every request, postbacks included.
                btSaveInfo_Click.Text = GetText("保存");
                btnCheck.Text = GetText("检查");
                title.Title = GetText("海外签收");

                // Each button is enabled by its own right check on every request.
                btnCheck.Enabled = User.HasRight(1);
                btSaveInfo_Click.Enabled = User.HasRight(0);

                // The first request checks the warehouse, binds its storage areas, hides the panel
                // and starts an empty list. Postbacks keep the list from view state.
                if (!IsPostBack)
                {
                    checkWare();
                    express.Visible = false;
                    StoreBoxes = new List<TransportBox>();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 检查仓库信息
        /// </summary>
        private void checkWare()
        {
            // Runs the shared warehouse check for the selected warehouse, then loads that
            // warehouse's storage areas.
            int wareId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(wareId);
            BindStorage();
        }
        #region btnCheck_Click

        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // The scanned text is trimmed and upper-cased, so a lower-case w also reaches the
                // print box check in CheckBox.
                string boxSerialNo =txtBoxSerialNo.Text.Trim().ToUpper();
                // An empty scan only shows a message. The other problems are thrown and shown by
                // the catch below.
                if (string.IsNullOrEmpty(boxSerialNo))
                {
                    msg.Show("箱子号不能为空");
                    return;
                }

                if (string.IsNullOrEmpty(rblStorage.SelectedValue))
                {
                    throw new Exception("请选择库区");
                }

                // The value is the StorageId that BindStorage set as each item's value.
                long storageId = long.Parse(rblStorage.SelectedValue);


                string serailNo = boxSerialNo;
                // A scan longer than 13 characters loses its last three, so a 16-character scan
                // keeps its first 13. A scan of 13 characters or fewer is used whole.
                if (boxSerialNo.Length > 13)
                {
                    serailNo = boxSerialNo.Substring(0, boxSerialNo.Length - 3);
                }
                CheckBox(serailNo, storageId);
                // The input is cleared and refocused only after a successful check. On an error,
                // the scanned text stays in the box.
                txtBoxSerialNo.Text = "";
                txtBoxSerialNo.Focus();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        #region btSaveInfo_Click_Click
        protected void btSaveInfo_Click_Click(object sender, EventArgs e)
        {

            try
            {
                // Errors from saving, including the stock booking's rethrown failure, are shown
                // through msg.
                SavePackages();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        #endregion

        #region RptList_ItemDataBound
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }
        #endregion

        private void BindStorage()
        {
            using (var db = new ErpEntities())
            {
                // Reads the drop-down's selected value directly, where the other methods use
                // SelectedWarehouseId.
                int wareId = int.Parse(ddlWarehouse.SelectedValue);
                // Only storage areas not marked deleted are listed, in SortOrder order. Each
                // item's value is its StorageId and its text is its StorageCode.
                var storages = db.Storages.Where(p => p.WarehouseId == wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                rblStorage.DataSource = storages;
                rblStorage.DataValueField = "StorageId";
                rblStorage.DataTextField = "StorageCode";
                rblStorage.DataBind();
            }
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the warehouse rebinds only the storage areas. Boxes already listed stay
                // in StoreBoxes with the warehouse they were scanned under.
                BindStorage();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
