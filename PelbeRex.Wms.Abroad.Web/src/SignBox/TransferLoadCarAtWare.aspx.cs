/*
 * Runs a web page for loading scanned items onto a transfer (move) record between two storage
 * areas, and then for confirming shipment, arrival and printing for that record. Page_Load checks
 * access and binds the source and target storage lists. When the query string carries a record id,
 * BindOrderList loads that record and its item lines. btnLoadCar_Click matches the scanned number
 * against several tables in a fixed order, validates it with BaseCheck or inline checks, and
 * stages link rows with InsertStockOut2CardRecord; it then saves once and redirects back with the
 * record id, so later scans are added to the same record. The query-string id is the state that
 * ties all handlers to one record: btnEdit sets the stock-out time, btnSure confirms arrival and
 * btnPrintXiaoPiao emits print script.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Transactions;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using Mellatec.Api.Domain;
using System.Data;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLoadCarAtWare : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Created with each page instance; its RootPath and AbroadRootPath values build the detail
        /// links in the repeater handlers.
        /// </summary>
        Mellatec.Wms.Contracts.IStorageService storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
        /// <summary>
        /// Supplies the storage lists for both dropdowns and the warehouse lookup that picks the
        /// card type for collect-box scans.
        /// </summary>
        PelbeRex.Wms.Core.PublicMethod method = new PelbeRex.Wms.Core.PublicMethod();
        /// <summary>
        /// Used only for the transfer sign-record check, both in BaseCheck and in the
        /// domestic-express branch of the scan handler.
        /// </summary>
        PelbeRex.Wms.Services.CalculateCollectBoxFreightAsync collectMethod = new PelbeRex.Wms.Services.CalculateCollectBoxFreightAsync();
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("总站移仓");
                // The right check runs on every request, postbacks included, before any binding or
                // handler work.
                this.CheckRight(79);
                if (!IsPostBack)
                {
                    // Throwing here skips all three bindings, so the catch shows the message and
                    // the page stays with empty lists.
                    if (User.WarehouseTypeId != 1)
                    {
                        throw new Exception("当前功能仅支持总仓移仓动作");
                    }

                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();

                    // The order matters: BindTargetWareStorage filters on the source list's
                    // selected value, and BindOrderList may then change that selection and rebind
                    // the target list.
                    BindCurrenctWareStorage();
                    BindTargetWareStorage();
                    BindOrderList();
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        private void BindCurrenctWareStorage()
        {
            // Falls back to warehouse id 6 when the user has no working warehouse;
            // BindTargetWareStorage repeats the same fallback, so both lists come from the same
            // warehouse.
            int warehouseId = User.WorkingWarehouseId.HasValue ? User.WorkingWarehouseId.Value : 6;

            // The returned table must have WareStorage and StorageId columns, which are used as
            // the dropdown's text and value.
            var resultTable = method.GetAbroadCurrentWarehouseStroage(warehouseId,User.Language);

            ddlStorageId.DataSource = resultTable;
            ddlStorageId.DataTextField = "WareStorage";
            ddlStorageId.DataValueField = "StorageId";
            ddlStorageId.DataBind();
        }
        private void BindTargetWareStorage()
        {
            int warehouseId = User.WorkingWarehouseId.HasValue ? User.WorkingWarehouseId.Value : 6;

            // Queries the storage table again instead of reading the source dropdown's data,
            // because a bound dropdown keeps only its items and not its DataSource across
            // postbacks.
            var currentTable = method.GetAbroadCurrentWarehouseStroage(warehouseId, User.Language);

            DataTable resultTable = currentTable;

            // Removes the selected source from the target choices. For example, with storages 10,
            // 11 and 12 and source 11 selected, the target list gets 10 and 12. With no source
            // selection the full table is bound.
            if (!string.IsNullOrEmpty(ddlStorageId.SelectedValue))
            {
                resultTable = currentTable.Select("StorageId <>'" + ddlStorageId.SelectedValue + "'").CopyToDataTable();
            }

            ddlTargetStorageId.DataSource = resultTable;
            ddlTargetStorageId.DataTextField = "WareStorage";
            ddlTargetStorageId.DataValueField = "StorageId";
            ddlTargetStorageId.DataBind();
        }
        public void BindOrderList()
        {
            // Hidden again on every call, including the rebinds after remove, edit and sure.
            btnPrintXiaoPiao.Visible = false;
            // The HttpRequest indexer also searches form fields, cookies and server variables,
            // while the click handlers read the id only from QueryString.
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                // A malformed id throws FormatException, which the calling handler's catch turns
                // into a message.
                var recordId = Guid.Parse(Request["id"]);

                // The procedure returns two result sets: the record header as the first table and
                // its item lines as the second.
                var ds = DB.GetDataSet(DB.DataBase.Site3, "dbo.GetAbroadTransferCarRecordDetails",
                     new SqlParameter("@RecordId", recordId),
                     new SqlParameter("@Language", User.Language)
                     );

                var mainTable = ds.Tables[0];
                // Takes the first header row without checking the row count; an unknown id makes
                // this throw, and the caller's catch reports it.
                var mainRow = mainTable.Rows[0];

                // Selects the saved source storage, rebinds the target list so the saved source is
                // left out, and locks the source so an existing record keeps its storage.
                if (!string.IsNullOrEmpty(mainRow["StorageId"].ToString()))
                {
                    ddlStorageId.SelectedValue = mainRow["StorageId"].ToString();
                    BindTargetWareStorage();
                    ddlStorageId.Enabled = false;
                }

                // A target of "0" counts as unset, so the target list stays editable.
                if (!string.IsNullOrEmpty(mainRow["TargetStorageId"].ToString()) && mainRow["TargetStorageId"].ToString() != "0")
                {
                    ddlTargetStorageId.SelectedValue = mainRow["TargetStorageId"].ToString();
                    ddlTargetStorageId.Enabled = false;
                }

                // Status values are compared as strings; for status 2 or 3 the load button is
                // hidden, so no more scans can be added to this record.
                if (mainRow["StatuId"].ToString() == 2.ToString() || mainRow["StatuId"].ToString() == 3.ToString())
                {
                    btnLoadCar.Visible = false;
                }

                //箱号明细
                var table = ds.Tables[1];

                // Each bound row is formatted by rptCollect_ItemDataBound, and its remove or
                // detail command goes to rptCollect_ItemCommand.
                rptCollect.DataSource = table;
                rptCollect.DataBind();
            }
        }

        protected void btnLoadCar_Click(object sender, EventArgs e)
        {
            try
            {
                // The scanned number is trimmed, and an empty scan stops the handler before any
                // database work.
                string orderNo = txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new Mellatec.MellatecException(100, 245, 5, User.Language);
                }

                // long.Parse throws FormatException when a list has no selection; the generic
                // catch shows it.
                long storageId = long.Parse(ddlStorageId.SelectedValue);
                long targetStorageId = long.Parse(ddlTargetStorageId.SelectedValue);

                // One context serves the whole scan. Header and link rows are only staged until
                // the single SaveChanges near the end, so a validation throw anywhere before that
                // leaves the database unchanged.
                using (var db = new ErpEntities())
                {
                    //验证从哪个仓库出库
                    var storage = db.Storages.FirstOrDefault(p => p.StorageId == storageId);
                    // Both storages must exist; their WarehouseId values become the header's
                    // warehouses and the target warehouse used by the sign-record checks.
                    if (storage == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 6, User.Language);
                    }
                    int warehouseId = storage.WarehouseId;

                    var targetStorage = db.Storages.FirstOrDefault(p => p.StorageId == targetStorageId);
                    if (targetStorage == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 6, User.Language);
                    }
                    int targetId = targetStorage.WarehouseId;

                    // The new id is used only when no record id is in the query string; otherwise
                    // it is replaced by the existing record's id.
                    Guid cardRecordId = Guid.NewGuid();

                    //1.生成装车记录
                    AbroadStockOutCardRecord cardRecord = new AbroadStockOutCardRecord();
                    // The device id comes from a cookie and may be null; it is stored on every
                    // link row this scan creates.
                    var deviceId = Request?.Cookies["deviceId"]?.Value;

                    //修改状态
                    if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                    {
                        // An existing record can take more scans only if it is a Transfer-type
                        // record that is not yet stocked out (btnEdit sets StockOutOn) and not yet
                        // marked as paid.
                        cardRecordId = Guid.Parse(Request.QueryString["id"]);

                        cardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId && p.CardTypeId == (byte)Mellatec.Api.Enums.CardType.Transfer);
                        if (cardRecord == null)
                        {
                            throw new Mellatec.MellatecException(100, 245, 7, User.Language);
                        }
                        if (cardRecord.StockOutOn != null)
                        {
                            throw new Mellatec.MellatecException(100, 245, 8, User.Language);
                        }

                        if (cardRecord.PayFreightOn != null)
                        {
                            throw new Mellatec.MellatecException("中转单已付款，不能再继续扫描");
                        }
                    }
                    else
                    {
                        // A new header starts with status 1 and a serial number drawn from the
                        // named sequence. It records both source and target storage and their
                        // warehouses.
                        cardRecord.UniqueId = cardRecordId;
                        cardRecord.SerialNo = DB.GetSequenceNo<string>("AbroadStockOutCardRecords", "ZhuanSerialNo");
                        cardRecord.WarehouseId = warehouseId;
                        cardRecord.StorageId = storageId;
                        cardRecord.CreatedOn = DateTime.Now;
                        cardRecord.CreatedById = this.User.UserId;
                        cardRecord.CreatedByName = this.User.NativeName;
                        cardRecord.ModifiedOn = DateTime.Now;
                        cardRecord.ModifiedById = this.User.UserId;
                        cardRecord.ModifiedByName = this.User.NativeName;
                        cardRecord.StatuId = 1;

                        cardRecord.CardTypeId = (byte)Mellatec.Api.Enums.CardType.Transfer;
                        cardRecord.TargetWarehouseId = targetId;
                        cardRecord.TargetStorageId = targetStorage.StorageId;//冗余目标库区字段
                        cardRecord.StorageId = storageId;

                        // Only stages the insert; it is saved together with the link rows, or not
                        // at all if a later check throws.
                        db.AbroadStockOutCardRecords.AddObject(cardRecord);
                    }

                    //2.生成装车明细
                    var orderModel = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == orderNo);
                    // The scan is tried first as a collect-box serial number, then as a printed
                    // box, then as a stock-out box without a target warehouse, then as an
                    // international order, and last as a domestic express number. The first match
                    // wins.
                    if (orderModel != null)
                    {
                        //无论是什么默认都是是总仓，确定有总仓类型
                        byte cardType = 1;  //总仓
                        // The type starts at 1 and becomes 12 only when the box's warehouse is
                        // found and has a WebsiteId. If the lookup returns null, the type stays 1.
                        var warehouse = method.GetPrintWarehouseNameNew(orderModel.WarehouseId);
                        if (warehouse != null)
                        {
                            if (warehouse.WebsiteId != null)
                            {
                                cardType = 12; //分仓
                            }
                            else
                            {
                                cardType = 1;

                            }
                        }
                        //基础验证
                        this.BaseCheck(db, cardType, orderModel.UniqueId, storageId, targetId, targetStorageId, orderModel.UniqueId);

                        //直接生成
                        this.InsertStockOut2CardRecord(db, cardRecordId, orderModel.UniqueId, cardType, deviceId);
                    }
                    else
                    {
                        // A printed box matches on either its print box number or its print
                        // collect number, and it must map to a stock-out box that has a target
                        // warehouse, or error 11 is thrown.
                        var priBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == orderNo || p.PrintCollectNo == orderNo);
                        if (priBox != null)
                        {
                            var outModel = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == priBox.BoxSerialNo && p.TargetWarehouseId.HasValue) ?? throw new Mellatec.MellatecException(100, 245, 11, User.Language);
                            // The printed box's own id is checked and linked, but the receipt
                            // check uses the collect id of the matching stock-out box.
                            this.BaseCheck(db, (byte)Mellatec.Api.Enums.CardType.Transfer, priBox.UniqueId, storageId, targetId, targetStorageId, outModel.CollectUniqueId);
                            this.InsertStockOut2CardRecord(db, cardRecordId, priBox.UniqueId, (byte)Mellatec.Api.Enums.CardType.Transfer, deviceId);
                        }
                        else
                        {
                            // Stock-out boxes without a target warehouse are linked with type 5;
                            // removing such a line later resets this box's in-stock status.
                            var outModel = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == orderNo && !p.TargetWarehouseId.HasValue);
                            if (outModel != null)
                            {
                                this.BaseCheck(db, 5, outModel.UniqueId, storageId, targetId, targetStorageId, outModel.CollectUniqueId);
                                this.InsertStockOut2CardRecord(db, cardRecordId, outModel.UniqueId, 5, deviceId);


                            }
                            else
                            {
                                //再验证下是否是国际单
                                var limiteDate = DateTime.Now.AddMonths(-6);
                                // Only international orders created in the last six months match;
                                // an older order falls through to the domestic-express branch.
                                var exOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CreatedOn >= limiteDate);
                                if (exOrder != null)
                                {
                                    // Only the first box with a BoxId is used to find a stock-out
                                    // box. A missing one gives a null collect id, which is
                                    // harmless here because the receipt check is turned off for
                                    // this type.
                                    var boxIds = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == exOrder.TransnationalId && p.BoxId != null).Select(p => p.BoxId).ToList();
                                    var tempOutModel = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxIds.FirstOrDefault());

                                    this.BaseCheck(db, 8, exOrder.UniqueId, storageId, targetId, targetStorageId, tempOutModel?.CollectUniqueId, false); //目标库区验证
                                    this.InsertStockOut2CardRecord(db, cardRecordId, exOrder.UniqueId, 8, deviceId);

                                }
                                else
                                {
                                    // Keeps only the part before the first hyphen, for example
                                    // "ABC123-2" becomes "ABC123", so a split number finds its
                                    // parent express.
                                    if (orderNo.Contains("-"))
                                    {
                                        orderNo = orderNo.Split('-')[0];
                                    }
                                    // The domestic search uses a one-month window and only matches
                                    // express records from the Internal source.
                                    limiteDate = DateTime.Now.AddMonths(-1);

                                    var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == orderNo && p.CreatedOn > limiteDate && p.SourceId == (short)Mellatec.Api.Enums.ExpressSource.Internal) ?? throw new Mellatec.MellatecException(100, 245, 23, User.Language);

                                    // The express must already be linked to a collect box before
                                    // it can be scanned.
                                    var reExValidated = db.Express2CollectBoxes.Any(m => m.ExpressId == express.ExpressId);
                                    if (!reExValidated)
                                    {
                                        throw new Mellatec.MellatecException("本土单未集包，无法扫描");
                                    }



                                    var expressExtend = db.BusinessExpressExtends.FirstOrDefault(p => p.ExpressId == express.ExpressId);
                                    // Door-delivery express can only go into a new record (no id
                                    // in the query string). Other express must have the same
                                    // target warehouse as the chosen target storage.
                                    if (expressExtend?.IsDeliverGoods == true)
                                    {
                                        if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                                        {
                                            throw new Mellatec.MellatecException("干线送货上门只能新扫入到一个中转单中");
                                        }
                                    }
                                    else
                                    {
                                        if (express.TargetWarehouseId != targetId)
                                        {
                                            throw new Mellatec.MellatecException("目标仓不一致，不能一起中转装车");
                                        }
                                    }

                                    //基础条件验证
                                    int result = 0;
                                    // Each split number is checked and linked on its own with type
                                    // 15. Splits already on a transfer record from this source
                                    // storage are skipped without error, unlike BaseCheck, which
                                    // throws.
                                    var orderQuery = db.BusinessExpressSplitNoes.Where(m => m.ExpressId == express.ExpressId);
                                    foreach (var item in orderQuery)
                                    {
                                        //验证是否有签收记录
                                        if (collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, item.Id,
                                            Mellatec.Api.Enums.CardType.Transfer, (int)express.TargetWarehouseId) == false)
                                        {

                                            throw new Mellatec.MellatecException("当前记录还未操作中转签收，不能扫描");
                                        }
                                        var temppModel = db.TransferSignRecords.FirstOrDefault(m => m.BusinessUniqueId == item.Id && !m.DeletionStateCode);
                                        // With no undeleted sign record the result is null, which
                                        // never equals the selected target storage, so the scan is
                                        // rejected.
                                        if (temppModel?.TargetStorageId != targetStorageId)
                                        {
                                            throw new Mellatec.MellatecException("收货库区不一致，不能扫描");
                                        }

                                        if (!this.CheckIsExistByOrderNo(db, 15, storageId, item.Id))
                                        {
                                            this.InsertStockOut2CardRecord(db, cardRecordId, item.Id, 15, deviceId);
                                            result += 1;
                                        }
                                    }
                                    // If every split was skipped as already loaded, the scan fails
                                    // with an error instead of saving a header with no new lines.
                                    if (result <= 0)
                                    {
                                        throw new Mellatec.MellatecException("该本土件未找到待中转的明细");
                                    }
                                }

                            }
                        }
                    }
                    // Every successful branch stages at least one link row, so a zero count means
                    // nothing was written.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new Mellatec.MellatecException(100, 245, 24, User.Language);
                    }
                    else
                    {
                        txtOrderNo.Text = string.Empty;
                        txtOrderNo.Focus();
                        msg.Show(GetText("操作成功"), MessageBox.Style.Success);

                        // Redirecting with the record id makes the next load show this record's
                        // lines, and the next scan is added to the same record.
                        Response.Redirect("TransferLoadCarAtWare.aspx?id=" + cardRecordId);
                    }

                }
            }
            catch (Mellatec.MellatecException yex)
            {
                msg.Show(yex.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Runs the checks in a fixed order and throws at the first one that fails: the receipt
        /// record for the collect id (optional), a transfer sign record for the target warehouse, a
        /// matching target storage on that sign record, and finally that the item is not already on
        /// a transfer record from the same source storage.
        /// </summary>
        private void BaseCheck(ErpEntities db, byte businessTypeId, Guid businessId, long storageId, int targetId, long targetStorageId, Guid? mapCollectUniqueId, bool needCheckReceive = true)
        {
            //确认收货验证
            if (needCheckReceive)
            {
                // Only receipt records with a RecordId count as received.
                var tempReceiveModel = db.StockOutCollect2ReceiveRecords.FirstOrDefault(m => m.CollectUniqueId == mapCollectUniqueId && m.RecordId != null);
                if (tempReceiveModel == null)
                {
                    throw new Mellatec.MellatecException(GetText("还未进行确认收货，操作失败"));
                }
            }
            //验证是否有签收记录
            if (collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, businessId,
                Mellatec.Api.Enums.CardType.Transfer, targetId) == false)
            {

                throw new Mellatec.MellatecException("当前记录还未操作中转签收，不能扫描");
            }

            var model = db.TransferSignRecords.FirstOrDefault(m => m.BusinessUniqueId == businessId && !m.DeletionStateCode);
            // If no undeleted sign record exists, model is null, the comparison is true and the
            // scan is rejected.
            if (model?.TargetStorageId != targetStorageId)
            {
                throw new Mellatec.MellatecException("收货库区不一致，不能扫描");
            }

            //验证是否已经存在这个单号
            if (this.CheckIsExistByOrderNo(db, businessTypeId, storageId, businessId))
            {
                throw new Mellatec.MellatecException(100, 245, 22, User.Language);
            }
        }
        /// <summary>
        /// Joins link rows to their headers and matches on business id, line type, the header's
        /// source storage and the Transfer card type. Header status and deletion state are not
        /// checked, so a line on a record that is already stocked out still counts. Example: a box
        /// linked on a record from storage 10 returns true for source 10 and false for source 11.
        /// </summary>
        private bool CheckIsExistByOrderNo(ErpEntities db, byte typeId, long storageId, Guid bussinessId)
        {
            var orderModel = (from a in db.StockOutCollect2AbroadCardRecords
                              join b in db.AbroadStockOutCardRecords
                              on a.RecordId equals b.UniqueId
                              where a.CollectUniqueId == bussinessId && a.TypeId == typeId
                              && b.StorageId == storageId && b.CardTypeId == (byte)Mellatec.Api.Enums.CardType.Transfer
                              select a).FirstOrDefault();

            return orderModel != null ? true : false;
        }
        /// <param name="recordId">中转单</param>
        /// <param name="businessId">业务表主单的ID</param>
        private void InsertStockOut2CardRecord(ErpEntities db, Guid recordId, Guid businessId, byte typeId, string deviceId)
        {
            //1.先更新状态
            var transferSignModel = db.TransferSignRecords.FirstOrDefault(p => !p.DeletionStateCode && p.BusinessUniqueId == businessId && p.CarTypeEnumValue == (int)Mellatec.Api.Enums.CardType.Transfer);
            // Only a sign record of the Transfer car type is moved to Waiting; removing the line
            // resets it to None.
            if (transferSignModel != null)
            {
                transferSignModel.StatusEnumValue = (byte)Mellatec.Api.Enums.TransferSignRecordStatus.Waiting;
            }

            // One timestamp is shared by the created and modified fields. Business numbers and the
            // sign id are copied from the sign record, and Guid.Empty is stored when there is
            // none.
            var now = DateTime.Now;
            //2.保存中转记录
            db.StockOutCollect2AbroadCardRecords.AddObject(new StockOutCollect2AbroadCardRecords()
            {
                UniqueId = Guid.NewGuid(),
                RecordId = recordId,
                CollectUniqueId = businessId,
                CreatedById = this.User.UserId,
                CreatedByName = this.User.NativeName,
                CreatedOn = now,
                ModifiedById = this.User.UserId,
                ModifiedByName = this.User.NativeName,
                ModifiedOn = now,
                DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Normal,
                TypeId = typeId,
                MergeNO = transferSignModel?.BusinessOrderNo,
                BusinessNo = transferSignModel?.BusinessOrderNo,
                DeviceId = deviceId,
                TransferSignUniqueId = transferSignModel?.UniqueId ?? Guid.Empty

            });
        }
        protected void rptCollect_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator items have no data row and are skipped.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    var rowData = e.Item.DataItem as DataRowView;
                    var lbn = e.Item.FindControl("lbnShowDetail") as LinkButton;
                    // The link button is hidden by default, and the hyperlink always gets the
                    // serial number as its text.
                    lbn.Visible = false;

                    var hlSerialNo = (HyperLink)e.Item.FindControl("hlSerialNo");
                    lbn.Text = hlSerialNo.Text = rowData["CollectSerialNo"].ToString();
                    // Only type 5 lines get a detail URL; other types show the serial number with
                    // no link.
                    if (rowData["TypeId"].ToString() == 5.ToString())
                    {
                        hlSerialNo.NavigateUrl = storageService.RootPath + string.Format("Box/StockOutCollectDetailList.aspx?uniqueId={0}", rowData["CollectUniqueId"].ToString());
                    }
                    // Type 10 lines switch to the postback link button, which raises the
                    // ShowDetail command.
                    if (rowData["TypeId"].ToString() == 10.ToString())
                    {
                        lbn.Visible = true;
                        hlSerialNo.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void rptCollect_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // For "remove" the argument is the link row's UniqueId; for "ShowDetail" it is
                // split on '_' and its first part is used.
                string arg = e.CommandArgument.ToString();
                switch (e.CommandName)
                {
                    case "remove":
                        using (var db = new ErpEntities())
                        {
                            Guid uniqueId = Guid.Parse(arg);
                            var record = db.StockOutCollect2AbroadCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (record == null)
                            {
                                throw new Mellatec.MellatecException(100, 245, 28, User.Language);
                            }
                            var cardModel = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == record.RecordId);
                            if (cardModel == null)
                            {
                                throw new Mellatec.MellatecException(100, 245, 30, User.Language);
                            }

                            // A line can be removed only while its record is not stocked out and
                            // not paid, the same rule the scan handler uses for adding lines.
                            if (cardModel.StockOutOn != null)
                            {
                                throw new Mellatec.MellatecException(100, 245, 29, User.Language);
                            }
                            if (cardModel.PayFreightOn != null)
                            {
                                throw new Mellatec.MellatecException("中转单已付款，不能删除");
                            }
                            //移除的时候判断是否需要还原接口
                            if (record.TypeId == 5)
                            {
                                var outModel = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == record.CollectUniqueId);
                                if (outModel != null)
                                {
                                    outModel.InStockStatusId = (byte)Mellatec.Api.Enums.InStockStatus.NotYet;
                                    outModel.TransferWarehouseId = null;
                                }
                            }
                            db.StockOutCollect2AbroadCardRecords.DeleteObject(record);

                            //更新状态
                            var signModel = db.TransferSignRecords.FirstOrDefault(p => !p.DeletionStateCode && p.BusinessUniqueId == record.CollectUniqueId);
                            if (signModel != null)
                            {
                                signModel.StatusEnumValue = (byte)Mellatec.Api.Enums.TransferSignRecordStatus.None; //没有操作
                                signModel.LastModifiedOn = DateTime.Now;
                                signModel.LastModifiedByName = this.User.NativeName;
                                signModel.LastModifiedById = this.User.UserId;

                            }
                            if (db.SaveChanges() <= 0)
                            {
                                throw new Mellatec.MellatecException(100, 245, 31, User.Language);
                            }
                            msg.Show(GetText("移除成功"));
                            // Rebinding after the save makes the removed line disappear without a
                            // redirect.
                            this.BindOrderList();
                        }
                        break;
                    case "ShowDetail":
                        // The UniqueId parameter is always passed empty.
                        string cUrl = storageService.AbroadRootPath + string.Format("SignBox/TransferLogisticsDetail.aspx?BoxSerialNo={0}&UniqueId={1}", arg.Split('_')[0], "");
                        // Forces the scheme to https before the URL goes to the client script.
                        cUrl = cUrl.Replace("http:", "https:");
                        StringBuilder builder = new StringBuilder();
                        builder.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                        // JsString escapes quotes and control characters, so the URL stays one
                        // JavaScript string literal inside ShowDetail('...').
                        builder.Append("ShowDetail('" + JsString(cUrl) + "');");
                        builder.Append(@"</script>");
                        // A new GUID key each time means an earlier registered script of the same
                        // type cannot hide this one.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), builder.ToString());
                        break;
                }
            }
            catch (Mellatec.MellatecException yex)
            {
                msg.Show(yex.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The record id must be in the query string; if it is absent, ToString on null
                    // throws and the catch shows the error.
                    var uniqueId = Guid.Parse(this.Request.QueryString["id"].ToString());

                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (model == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 33, User.Language);
                    }
                    // Shipment can be confirmed only once; after StockOutOn is set, this handler,
                    // the scan handler and remove all refuse the record.
                    if (model.StockOutOn != null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 34, User.Language);
                    }

                    // A car order number is required and is saved trimmed.
                    if (string.IsNullOrEmpty(txtCarOrderNo.Text.Trim()))
                    {
                        throw new Mellatec.MellatecException(100, 245, 35, User.Language);
                    }

                    if (dtStockOutOn.DateTime == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 36, User.Language);
                    }

                    model.ModifiedById = this.User.UserId;
                    model.ModifiedByName = this.User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    // Sets the stock-out time and the LoadCarAlready status, both of which
                    // btnSure_Click requires.
                    model.StockOutOn = dtStockOutOn.DateTime;
                    model.StockOutByName = this.User.NativeName;
                    model.StatuId = (byte)Mellatec.Api.Enums.AbroadLoadCarStatus.LoadCarAlready;
                    model.Remark = model.Remark;
                    model.CardOrderNo = txtCarOrderNo.Text.Trim();

                    //打印小票
                    PelbeRex.Wms.Core.Domain.AbroadTransferLoadCar printResult = PelbeRex.Wms.Core.PublicMethod.GetWareCollectInfoByAbroadCarRecordList(model.SerialNo).FirstOrDefault();

                    if (db.SaveChanges() > 0)
                    {
                        this.BindOrderList();
                        msg.Show(GetText("确认中转发货成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    var uniqueId = Guid.Parse(this.Request.QueryString["id"].ToString());
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (model == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 33, User.Language);
                    }

                    // Arrival can be confirmed only after btnEdit_Click has set the stock-out time
                    // and the LoadCarAlready status.
                    if (model.StockOutOn == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 37, User.Language);
                    }

                    if (model.StatuId != (byte)Mellatec.Api.Enums.AbroadLoadCarStatus.LoadCarAlready)
                    {
                        throw new Mellatec.MellatecException(100, 245, 38, User.Language);
                    }

                    // Only a user whose working warehouse is the record's target warehouse can
                    // confirm arrival.
                    if (User.WorkingWarehouseId != model.TargetWarehouseId)
                    {
                        throw new Mellatec.MellatecException(100, 245, 39, User.Language);
                    }
                    model.CheckedByName = this.User.NativeName;
                    model.CheckedOn = DateTime.Now;

                    model.ModifiedById = this.User.UserId;
                    model.ModifiedByName = this.User.NativeName;
                    model.ModifiedOn = DateTime.Now;

                    //确认状态
                    model.StatuId = (byte)Mellatec.Api.Enums.AbroadLoadCarStatus.SignReceived;
                    // Adds the user's name and a note to the existing remark instead of replacing
                    // it.
                    model.Remark = model.Remark + User.NativeName + "操作确认到货";

                    if (db.SaveChanges() > 0)
                    {
                        this.BindOrderList();
                        msg.Show(GetText("中转到货成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        protected void btnPrintXiaoPiao_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    var uniqueId = Guid.Parse(this.Request.QueryString["id"].ToString());
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (model == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 33, User.Language);
                    }
                    // Printing needs the stock-out time that btnEdit_Click sets.
                    if (model.StockOutOn == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 40, User.Language);
                    }

                    // Updating the modified fields gives SaveChanges a change to write, and the
                    // print script is emitted only when that save succeeds.
                    model.ModifiedById = this.User.UserId;
                    model.ModifiedByName = this.User.NativeName;
                    model.ModifiedOn = DateTime.Now;

                    //打印小票
                    PelbeRex.Wms.Core.Domain.AbroadTransferLoadCar printResult = PelbeRex.Wms.Core.PublicMethod.GetWareCollectInfoByAbroadCarRecordList(model.SerialNo).FirstOrDefault();

                    if (db.SaveChanges() > 0)
                    {
                        if (printResult != null)
                        {
                            StringBuilder builder = new StringBuilder();
                            builder.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                            // PrintZhuan is called twice with the same values, and the two calls
                            // differ only in their last argument, 1 and then 2. Every value goes
                            // through JsString.
                            builder.Append("PrintZhuan('" + JsString(printResult.SerialNo) + "','" + JsString(printResult.CardOrderNo) + "','" + JsString(printResult.StockOutOn.ToString()) + "','" + JsString(printResult.WareHouseName) + "','" + JsString(printResult.CoCount) + "','" + JsString(printResult.ReCount) + "','" + JsString(printResult.BoxCount) + "','" + JsString(printResult.PickCount) + "','" + JsString(printResult.TotalCount) + "','" + JsString(printResult.VolCount) + "','" + JsString(printResult.TotalWeight) + "','" + JsString(printResult.TotalVolume) + "','"+1+"');");
                            builder.Append("PrintZhuan('" + JsString(printResult.SerialNo) + "','" + JsString(printResult.CardOrderNo) + "','" + JsString(printResult.StockOutOn.ToString()) + "','" + JsString(printResult.WareHouseName) + "','" + JsString(printResult.CoCount) + "','" + JsString(printResult.ReCount) + "','" + JsString(printResult.BoxCount) + "','" + JsString(printResult.PickCount) + "','" + JsString(printResult.TotalCount) + "','" + JsString(printResult.VolCount) + "','" + JsString(printResult.TotalWeight) + "','" + JsString(printResult.TotalVolume) + "','" +  2 + "');");

                            builder.Append(@"</script>");
                            // Registered under a new GUID key, so this print script does not clash
                            // with other startup scripts.
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), builder.ToString());
                        }
                        msg.Show(GetText("打印成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void ddlStorageId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding leaves the newly selected source storage out of the target list.
            BindTargetWareStorage();
        }
        private static string JsString(object value)
        {
            // Convert.ToString turns null into an empty string before encoding, so null fields
            // print as empty literals.
            return System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }
    }
}
