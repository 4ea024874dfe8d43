/*
 * Runs a transfer-load page: a warehouse user scans numbers onto a load record, and the record is
 * later dispatched, received, printed and charged. The first GET binds the storage and
 * target-warehouse lists, and when the query string carries an id, BindOrderList fills the item,
 * link and image repeaters for that record. btnLoadCar_Click matches each scan to one kind of
 * item, checks the target warehouse, the sign-off and duplicates, queues link rows through
 * InsertStockOut2CardRecord, saves them in one batch and then redirects with the id. The
 * query-string id ties every handler to one record, and transferDetailDto must be loaded before
 * rptCollect binds.
 */
using PelbeRex.BasicApi.BLL;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using DeliverType = Mellatec.Api.ServiceTypeEnum;
using TransnationalExpressOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using WarehouseTypeEnum = Mellatec.Api.WarehouseTypeEnum;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// The page uses the signed-in User for ids, names, language, working warehouse, warehouse type
    /// and rights. Every database write stamps the user's id and native name into the Created and
    /// Modified fields it touches. The event handlers wrap their work in try blocks and report
    /// failures through msg instead of letting them reach the framework.
    /// </summary>
    public class TransferLoadCar : MemberPage
    {
        /// <summary>
        /// Resolved from the service container when the page object is built. Only its RootPath and
        /// AbroadRootPath are read, to build links to detail pages in the repeater handlers.
        /// </summary>
        Mellatec.Wms.Contracts.IStorageService storageService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
        /// <summary>
        /// Shared helper for the warehouse lists and for the third-party warehouse test used by the
        /// collect and outbound-box scan branches. ddlTargetWare_SelectedIndexChanged creates its
        /// own local instance instead of using this one.
        /// </summary>
        private PublicMethod publicMethod = new PublicMethod();
        /// <summary>
        /// Supplies the payment details shown for each row, and the transfer sign-off check that
        /// every scan branch must pass before a link row is queued.
        /// </summary>
        private CalculateCollectBoxFreightAsync collectMethod = new CalculateCollectBoxFreightAsync();
        /// <summary>
        /// Filled by BindOrderList for the current record and read by rptCollect_ItemDataBound. It
        /// lives only for the current request, so any code that rebinds rptCollect must go through
        /// BindOrderList first, or the row lookups would run against null.
        /// </summary>
        private IReadOnlyList<TransferDetailDto> transferDetailDto;

        /// <summary>
        /// Server controls declared in the page markup. Each field name has to match a control id
        /// there so the framework can assign the field before Page_Load runs.
        /// </summary>
        protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected System.Web.UI.WebControls.Button btnPrintXiaoPiao;
        protected System.Web.UI.WebControls.Button btnPrintXiaoPiaoPreview;
        protected System.Web.UI.HtmlControls.HtmlAnchor A1;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected System.Web.UI.WebControls.DropDownList ddlStorageId;
        protected System.Web.UI.WebControls.DropDownList ddlTargetWare;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected System.Web.UI.WebControls.Button btnLoadCar;
        protected System.Web.UI.WebControls.RadioButtonList rblTranCom;
        protected System.Web.UI.WebControls.TextBox txtCarOrderNo;
        protected Mellatec.Web.UI.WebControls.DateTimePicker dtStockOutOn;
        protected System.Web.UI.WebControls.TextBox txtCarrier;
        protected System.Web.UI.WebControls.TextBox txtCarrierMobile;
        protected System.Web.UI.WebControls.FileUpload fileName;
        protected Mellatec.Web.UI.WebControls.Button btnUpload;
        protected Mellatec.Web.UI.WebControls.Button btnEdit;
        protected Mellatec.Web.UI.WebControls.Button btnSure;
        protected System.Web.UI.WebControls.Repeater rptCollect;
        protected System.Web.UI.WebControls.Repeater rptLink;
        protected System.Web.UI.WebControls.Repeater rptImg;
        protected System.Web.UI.WebControls.HiddenField hfRecordId;
        protected System.Web.UI.WebControls.HiddenField hfDate;
        protected System.Web.UI.WebControls.Button btnPiAdd;
        protected System.Web.UI.WebControls.HiddenField hfId;
        protected System.Web.UI.WebControls.Button btnPrintDetails;
        protected System.Web.UI.WebControls.Button btnLoadCarScan;
        protected System.Web.UI.WebControls.Button btnPayment;

        /// <summary>
        /// Sets captions and checks the right on every request, and binds the lists only on the
        /// first GET. Postbacks keep the dropdown selections from view state, so the button
        /// handlers read what the user chose.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions go through GetText on each request, postbacks included, so they follow
                // the user's language even when view state holds older text.
                this.ptTitle.Title = this.GetText("中转详情");
                btnPrintXiaoPiao.Text = this.GetText("小票打印");
                btnPrintXiaoPiaoPreview.Text = this.GetText("小票打印预览");
                btnPrintDetails.Text = this.GetText("热敏打印");
                btnPayment.Text = this.GetText("中转单扣费");
                
                // The right check runs on every request, including postbacks, before any handler.
                CheckRight(61);
                // The binding order matters here. BindOrderList selects values in ddlStorageId and
                // ddlTargetWare, so both lists must be filled before it runs.
                if (!IsPostBack)
                {
                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                    BindCurrenctWareStorage();
                    BindTarWare();
                    BindOrderList();
                }
            }
            catch (Exception ex)
            {
                // Any failure during the first bind, such as a malformed id in the query string
                // that makes Guid.Parse throw, is shown in the message box instead of an error
                // page.
                this.msg.ShowException(ex);
            }
        }

        private void BindTarWare()
        {
            // The type passed to the lookup defaults to 1. Warehouse type 1 uses 5, and right 62
            // overrides both with 10.
            byte warehouseType = 1;
            if (User.WarehouseTypeId == 1)
            {
                warehouseType = 5;//国内到阿联酋
            }
            if (User.HasRight(62))
            {
                warehouseType = 10;//都可以
            }
            DataTable dt = publicMethod.GetAbroadWarehouseByType(warehouseType, User.Language, true);
            this.ddlTargetWare.DataSource = dt;
            this.ddlTargetWare.DataTextField = "WareHouseName";
            this.ddlTargetWare.DataValueField = "WarehouseId";
            this.ddlTargetWare.DataBind();
            // The list only displays the record's target. btnLoadCar_Click never reads it, because
            // the target comes either from the stored record or from the first scanned item.
            this.ddlTargetWare.Enabled = false;
        }

        private void BindCurrenctWareStorage()
        {
            // When the user has no working warehouse, warehouse 6 is used.
            int warehouseId = User.WorkingWarehouseId ?? 6;
            // The storage rows of that warehouse fill ddlStorageId. btnLoadCar_Click requires a
            // selection here, and a new record takes its WarehouseId from the chosen storage's
            // warehouse, not from the user's working warehouse.
            DataTable dt = publicMethod.GetAbroadCurrentWarehouseStroage(warehouseId, User.Language);
            this.ddlStorageId.DataSource = dt;
            this.ddlStorageId.DataTextField = "WareStorage";
            this.ddlStorageId.DataValueField = "StorageId";
            this.ddlStorageId.DataBind();
        }

        /// <summary>
        /// Rebuilds the record view from one stored-procedure call and runs again after each
        /// change. That is why it first hides the payment and merge buttons and then shows each one
        /// only when the current status and item count allow it.
        /// </summary>
        public void BindOrderList()
        {
            btnPayment.Visible = false;
            btnPiAdd.Visible = false;
            // Request[...] searches the query string first and then the form, cookies and server
            // variables, so an id posted under that name also counts. With no id, the page shows
            // an empty new load and binds no repeaters.
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                var id = Guid.Parse(Request["id"]);
                this.hfRecordId.Value = id.ToString();
                var paramArray = new System.Data.SqlClient.SqlParameter[2];
                paramArray[0] = new System.Data.SqlClient.SqlParameter("@RecordId", id);
                paramArray[1] = new System.Data.SqlClient.SqlParameter("@Language", this.User.Language);
                // The result tables are read by position: table 0 is the record row, table 1 the
                // linked items for rptCollect, and table 3 the links for rptLink. The procedure's
                // result order must stay the same.
                DataSet dt = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetAbroadTransferCarRecordDetails", paramArray);
                // The first result table must hold exactly the record row. An unknown id fails
                // here.
                DataRow dr = dt.Tables[0].Rows[0];
                var tarWarId = dr["TargetWarehouseId"].ToString();
                // Setting SelectedValue to a value that is not in the list throws, so the target
                // is selected only when BindTarWare offered it. Otherwise the list keeps its
                // default first item.
                if (!string.IsNullOrEmpty(tarWarId) && ddlTargetWare.Items.FindByValue(tarWarId) != null)
                {
                    ddlTargetWare.SelectedValue = tarWarId;
                }

                // Charging is offered only while the status is shipped.
                if (dr["StatuId"].ToString() == ((byte)AbroadLoadCarStatus.LoadCarAlready).ToString())
                {
                    btnPayment.Visible = true;
                }

                // Once the load is dispatched or received, the scan button is hidden.
                // btnLoadCar_Click also refuses scans on its own through its stock-out time check.
                if (dr["StatuId"].ToString() == ((byte)AbroadLoadCarStatus.LoadCarAlready).ToString()
                    || dr["StatuId"].ToString() == ((byte)AbroadLoadCarStatus.SignReceived).ToString())
                {
                    this.btnLoadCar.Visible = false;
                }

                // The record's storage is selected directly. The list comes from
                // BindCurrenctWareStorage for the user's working warehouse, so the stored storage
                // has to be one of those rows, because SelectedValue throws for a value the list
                // does not contain.
                if (!string.IsNullOrEmpty(dr["StorageId"].ToString()))
                {
                    this.ddlStorageId.SelectedValue = dr["StorageId"].ToString();
                }
                // The remark box is filled only when the record has a remark, so an empty stored
                // remark leaves whatever text the box already held.
                if (!string.IsNullOrEmpty(dr["Remark"].ToString()))
                {
                    this.txtRemark.Text = dr["Remark"].ToString();
                }

                // int.Parse needs the record to carry a target warehouse. The detail list it feeds
                // gives each rptCollect row its payment state, so it is loaded here, before
                // rptCollect binds below.
                this.transferDetailDto = collectMethod.GetReceiveDetailsSecond(id, int.Parse(dr["TargetWarehouseId"].ToString()));
                DataTable dtCollect = dt.Tables[1];
                if (dtCollect.Rows.Count > 0)
                {
                    // Merging is offered only when the load has items and is still waiting or
                    // shipped.
                    if (dr["StatuId"].ToString() == ((byte)AbroadLoadCarStatus.LoadCarNot).ToString()
                        || dr["StatuId"].ToString() == ((byte)AbroadLoadCarStatus.LoadCarAlready).ToString())
                    {
                        this.btnPiAdd.Visible = true;
                    }
                }

                // rptCollect is rebound even when the table is empty, so removing the last item
                // clears the list.
                this.rptCollect.DataSource = dtCollect;
                this.rptCollect.DataBind();

                DataTable dtLink = dt.Tables[3];
                // rptLink is left untouched when there are no links, so it keeps whatever it
                // showed before this bind.
                if (dtLink.Rows.Count > 0)
                {
                    this.rptLink.DataSource = dtLink;
                    this.rptLink.DataBind();
                }

                // The images come from a separate entity query keyed on the record id, not from
                // the stored procedure's result sets.
                LoadImageUrl(id);
            }
        }


        private void LoadImageUrl(Guid uniqueId)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var model = db.AbroadTransferReleaseImages
                .Where(p => p.BusinessUniqueId == uniqueId);
                // The query is lazy and runs during DataBind. Binding has to happen inside the
                // using block, because the context is disposed at its end and a later enumeration
                // would fail.
                this.rptImg.DataSource = model;
                this.rptImg.DataBind();
            }
        }

        /// <summary>
        /// Handles one scan. It checks the input, loads or creates the load record, matches the
        /// number to one kind of item, runs that kind's checks, queues link rows and status
        /// changes, and saves everything with a single SaveChanges. Each rejection is thrown and
        /// its message is shown by the first catch.
        /// </summary>
        protected void btnLoadCar_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed because every lookup below matches the number exactly. Trailing spaces
                // from a scanner would otherwise make every branch miss.
                var orderNo = this.txtOrderNo.Text.Trim();
                // An empty scan is refused before any database work.
                if (string.IsNullOrEmpty(orderNo))
                {
                    //需要扫入处理单号
                    throw new MellatecException(Modules.Wms, 245, 5, User.Language);
                }

                // A storage must be selected, because it is parsed below for every scan and a new
                // load takes its WarehouseId from it.
                if (string.IsNullOrEmpty(this.ddlStorageId.SelectedValue))
                {
                    throw new MellatecException("请选择仓库");
                }

                // This is the target warehouse every scanned item must match. For an existing
                // record it comes from the record itself. For a new record the first scanned item
                // sets it. The branches below read it as (int), so each branch must assign it
                // before it is used.
                int? parTarWareId = null;//用于判断，记录的目标仓库，和扫描的单号的目标仓库是否一致
                using (ErpEntities db = new ErpEntities())
                {
                    // The storage is parsed and must exist even when the scan goes onto an
                    // existing load, so a stale or empty selection blocks every scan.
                    long storageId = long.Parse(this.ddlStorageId.SelectedValue);
                    Mellatec.Data.SqlClient.Storage storage = db.Storages.FirstOrDefault(p => p.StorageId == storageId) ??
                        throw new MellatecException(Modules.Wms, 245, 6, User.Language);
                    // warehouseId is the selected storage's warehouse. It becomes a new record's
                    // WarehouseId, and the express-order branch uses it as the own warehouse that
                    // an order's WarehouseId is compared with.
                    int warehouseId = storage.WarehouseId;
                    // A fresh id is prepared for a new load, and on the existing-record path the
                    // query-string id replaces it. In both cases it is the RecordId of every link
                    // inserted below and the id used in the final redirect.
                    Guid cardRecordId = Guid.NewGuid();
                    AbroadStockOutCardRecord transferModel = new AbroadStockOutCardRecord();
                    // The device id cookie is optional. A missing cookie stores null in the
                    // DeviceId of each link created by this scan.
                    string deviceId = Request?.Cookies["deviceId"]?.Value;
                    bool isNewRecord = false;

                    // An id in the query string means the scan is appended to that existing load.
                    if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                    {
                        //装车单ID
                        cardRecordId = Guid.Parse(Request.QueryString["id"]);
                        // Only records of the transfer card type are accepted, so an id that
                        // belongs to another card type fails like an unknown id. The record must
                        // also carry a target warehouse, because .Value below throws when it is
                        // null, and every later comparison on this path uses that value.
                        transferModel = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == cardRecordId && p.CardTypeId == (byte)CardType.Transfer)
                             ?? throw new MellatecException(Modules.Wms, 245, 7, User.Language);

                        // A load that already has a stock-out time or a payment no longer accepts
                        // scans.
                        if (transferModel.StockOutOn != null)
                        {
                            //已有出库时间 不能重复操作
                            throw new MellatecException(Modules.Wms, 245, 8, User.Language);
                        }
                        if (transferModel.PayFreightOn != null)
                        {
                            //已付款 不能继续扫描
                            throw new MellatecException("中转单已付款，不能再继续扫描");
                        }
                        //以中转记录上的目标仓为准
                        parTarWareId = transferModel.TargetWarehouseId.Value;
                    }
                    else
                    {
                        //新增装车记录
                        isNewRecord = true;

                        // A new record gets its serial number, creator and modifier stamps,
                        // waiting status, card type and storage here. Its target warehouse is
                        // filled in only after the scan branch has decided it.
                        transferModel.UniqueId = cardRecordId;
                        transferModel.SerialNo = DB.GetSequenceNo<string>("AbroadStockOutCardRecords", "ZhuanSerialNo");
                        transferModel.WarehouseId = warehouseId;
                        transferModel.CreatedOn = DateTime.Now;
                        transferModel.CreatedById = User.UserId;
                        transferModel.CreatedByName = User.NativeName;
                        transferModel.ModifiedOn = DateTime.Now;
                        transferModel.ModifiedById = User.UserId;
                        transferModel.ModifiedByName = User.NativeName;
                        transferModel.StatuId = (byte)AbroadLoadCarStatus.LoadCarNot;//等待出库
                        transferModel.CardTypeId = (byte)CardType.Transfer;
                        transferModel.StorageId = storageId;
                        // AddObject only queues the insert. If any check below throws, the context
                        // is disposed without saving and the record is never written.
                        db.AbroadStockOutCardRecords.AddObject(transferModel);
                    }
                    // These four lookups all run for every scan, and the if/else chain below gives
                    // them a fixed precedence: collect package number, then local print-box or
                    // print-collect number, then an outbound box that has no target warehouse,
                    // then a cross-border express order created within the last six months. Only
                    // when all four miss does the code try a business express number and finally a
                    // merged sign record.
                    var stockOutCollectBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == orderNo);
                    // A print-box detail matches either of its two numbers, so the same row is
                    // found whether its box number or its collect number is scanned.
                    var priBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == orderNo || p.PrintCollectNo == orderNo);
                    // Only outbound boxes without a target warehouse match this lookup. Boxes that
                    // have a target are not matched directly here.
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == orderNo && p.TargetWarehouseId == null);
                    DateTime sixMonthsAgo = DateTime.Now.AddMonths(-6);
                    // For example, an order created seven months ago is not found here, and the
                    // scan falls through to the business express and merge lookups.
                    var exOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CreatedOn >= sixMonthsAgo);

                    if (stockOutCollectBox != null)
                    {
                        //集包
                        if (!isNewRecord)
                        {

                            // On an existing load, the collect's target must equal the record's
                            // target. A null collect target never matches, because parTarWareId is
                            // always set on this path.
                            if (stockOutCollectBox.TargetWarehouseId != parTarWareId)
                            {
                                throw new MellatecException(Modules.Wms, 245, 9, User.Language);
                            }
                        }
                        else
                        {

                            // On a new load, the first collect decides the target, and .Value
                            // throws if the collect has none.
                            parTarWareId = stockOutCollectBox.TargetWarehouseId.Value;
                        }

                        //判断是否是第三方仓库的集包单
                        bool isOtherAgentWareCollect = publicMethod.IsOtherAgentWarehouse(stockOutCollectBox.TargetWarehouseId.Value);
                        // A VIP collect, or one bound for a third-party warehouse, needs a
                        // confirmed receipt first.
                        if (!string.IsNullOrEmpty(stockOutCollectBox.VipCode) || isOtherAgentWareCollect)
                        {
                            // CheckVipCollect throws when no confirmed receipt exists for this
                            // collect and its target warehouse. That stops the scan before any
                            // link is queued.
                            CheckVipCollect(db, stockOutCollectBox.UniqueId, stockOutCollectBox.TargetWarehouseId.Value, isOtherAgentWareCollect, true);
                        }


                        // Every scanned item must already have a transfer sign-off to this target
                        // warehouse.
                        if (!collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, stockOutCollectBox.UniqueId, CardType.Transfer, (int)parTarWareId))
                        {
                            throw new MellatecException("当前记录还未操作中转签收，不能扫描");                          
                        }

                        // The type code passed here must match the one passed to
                        // InsertStockOut2CardRecord in the same branch: 1 collect, 10 print box, 5
                        // outbound box, 8 express order, 15 split piece, 16 merged sign record.
                        // With a different code the duplicate check would look in the wrong place
                        // and let the same item be loaded twice.
                        if (CheckIsExistByCarRecord(db, 1, (int)parTarWareId, stockOutCollectBox.UniqueId))
                        {
                            throw new MellatecException(Modules.Wms, 245, 10, User.Language);
                        }
                        InsertStockOut2CardRecord(db, cardRecordId, stockOutCollectBox.UniqueId, 1, deviceId);
                    }
                    else if (priBox != null)
                    {
                        //当前装车的单号为本土单号
                        //找到对应的外发单的信息
                        var fromBox = db.StockOutBoxes.FirstOrDefault(p =>
                        p.BoxSerialNo == priBox.BoxSerialNo && p.TargetWarehouseId != null)
                            ?? throw new MellatecException(Modules.Wms, 245, 11, User.Language);
                        // The outbound box is found through the print box's box serial, among
                        // boxes that already have a target. A print box without such a box is
                        // rejected before any target logic. The outbound box's target, not the
                        // print box, decides or checks the load target.
                        if (isNewRecord)
                        {
                            parTarWareId = fromBox.TargetWarehouseId.Value;
                        }
                        else
                        {

                            if (fromBox.TargetWarehouseId != parTarWareId)
                            {
                                throw new MellatecException(Modules.Wms, 245, 12, User.Language);
                            }
                        }

                        // The sign-off and duplicate checks use the print box's own id, not the
                        // outbound box's, so the link row that is inserted points at the print
                        // box.
                        if (!collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, priBox.UniqueId, CardType.Transfer, (int)parTarWareId))
                        {
                            throw new MellatecException("当前记录还未操作中转签收，不能扫描");
                        }

                        if (CheckIsExistByCarRecord(db, 10, (int)parTarWareId, priBox.UniqueId))
                        {
                            throw new MellatecException(Modules.Wms, 245, 10, User.Language);
                        }
                        InsertStockOut2CardRecord(db, cardRecordId, priBox.UniqueId, 10, deviceId);
                    }
                    else if (box != null)
                    {
                        //外发单
                        bool isOtherAgentWarehouse = publicMethod.IsOtherAgentWarehouse(box.WarehouseId);
                        // For a box, both the third-party test and the target comparison below use
                        // the box's WarehouseId, because this branch only matches boxes whose
                        // TargetWarehouseId is null.
                        if (isOtherAgentWarehouse)
                        {
                            // The box's collect package is loaded so that the receipt check can
                            // run against it, with the box's warehouse passed as the target.
                            stockOutCollectBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == box.CollectUniqueId);
                            if (!string.IsNullOrEmpty(stockOutCollectBox.VipCode) || isOtherAgentWarehouse)
                            {
                                // This call leaves out the sign flag. CheckVipCollect ignores that
                                // flag, so the call behaves the same as the one in the collect
                                // branch.
                                CheckVipCollect(db, stockOutCollectBox.UniqueId, box.WarehouseId, isOtherAgentWarehouse);
                            }
                        }

                        if (!isNewRecord)
                        {
                            //单子内目标仓存在和当前扫描的不一致的话不能扫入
                            if (box.WarehouseId != parTarWareId)
                            {
                                throw new MellatecException(Modules.Wms, 245, 15, User.Language);
                            }
                        }
                        else
                        {
                            //是新的装车记录
                            parTarWareId = box.WarehouseId;
                        }

                        if (!collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, box.UniqueId, CardType.Transfer, (int)parTarWareId))
                        {
                            throw new MellatecException("当前记录还未操作中转签收，不能扫描");
                        }

                        // First duplicate test: the box itself is already linked as type 5 to a
                        // transfer load with this target.
                        if (CheckIsExistByCarRecord(db, 5, (int)parTarWareId, box.UniqueId))
                        {
                            throw new MellatecException(Modules.Wms, 245, 13, User.Language);
                        }

                        // An outbound box whose whole collect package is already on a transfer
                        // load to this target is rejected too. Without this check the box would be
                        // counted once alone and once inside its package.
                        if (CheckIsExistByCarRecord(db, 1, (int)parTarWareId, (Guid)box.CollectUniqueId))
                        {
                            throw new MellatecException(Modules.Wms, 245, 13, User.Language);
                        }

                        // The status change is only tracked in the context here. The single
                        // SaveChanges at the end writes it together with the link.
                        InsertStockOut2CardRecord(db, cardRecordId, box.UniqueId, 5, deviceId);
                        // Only status 5 moves to 8 when loaded. Any other status stays as it is.
                        if (box.InStockStatusId == 5)
                        {
                            //分单的装车更新状态
                            box.InStockStatusId = 8;
                        }

                    }
                    else if (exOrder != null)
                    {
                        // The box ids of the order's items are read up front so that the freight
                        // check below can test all of them in one query. Items without a box are
                        // left out.
                        var tempData = new
                        {
                            boxIds = db.TransnationalExpressOrderItems
                            .Where(p => p.TransnationalId == exOrder.TransnationalId && p.BoxId != null)
                            .Select(p => p.BoxId).ToList()
                        };
                        // Building temp requires the order to have both a target warehouse and a
                        // service type. If either is null, its own error is thrown before the
                        // freight checks run, whether or not the load is new.
                        var temp = new
                        {
                            TargetWarehouseId = exOrder.TargetWarehouseId ??
                            throw new MellatecException(Modules.Wms, 245, 16, User.Language),
                            serviceTypeId = exOrder.ServiceTypeId
                            ?? throw new MellatecException(Modules.Wms, 245, 17, User.Language),
                            exOrder.ShouldCustomerAbroadFreight,
                            exOrder.PayFreightOn,
                            exOrder.WarehouseId,

                        };
                        // An express order with a customer freight charge must be paid before it
                        // can be loaded.
                        if (temp.ShouldCustomerAbroadFreight > 0)
                        {
                            // For example, a customer freight of 12.5 with no payment time is
                            // refused. A freight of 0 or less skips the payment test.
                            if (temp.PayFreightOn == null)
                            {
                                throw new MellatecException(Modules.Wms, 245, 18, User.Language);
                            }
                        }

                        // None of the order's boxes may have an unpaid freight charge.
                        if (tempData.boxIds.Count > 0)
                        {
                            // The query looks for at least one box of the order with a CN2TH
                            // freight above zero and no payment time. Finding one refuses the
                            // whole order.
                            var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => tempData.boxIds.Contains(p.BoxId) &&
                            p.ShouldIncomeCN2THFreightAmount > 0 && p.PayFreightOn == null);
                            if (stockOutBox != null)
                            {
                                throw new MellatecException(Modules.Wms, 245, 19, User.Language);
                            }
                        }
                        //判断是新记录还是老记录
                        if (isNewRecord)
                        {
                            // On a new load, the order's target decides the load target. On an
                            // existing load, the target is compared only in the warehouse 6 case
                            // below.
                            parTarWareId = exOrder.TargetWarehouseId.Value;
                        }

                        // An order from another warehouse must already have a dispatched operation
                        // record.
                        if (temp.WarehouseId != warehouseId)
                        {
                            // The result is only tested for existence. Without an operation record
                            // of type 9 for this order, the scan is refused.
                            var outOrder = db.TransnationalOrderOperationRecords.FirstOrDefault(p =>
                            p.TransnationalId == exOrder.TransnationalId && p.TypeId == 9)//已出库记录
                           ?? throw new MellatecException(Modules.Wms, 245, 20, User.Language);
                        }

                        // The target warehouse match for express orders is enforced only for users
                        // working at warehouse 6.
                        if (User.WorkingWarehouseId == 6 && !isNewRecord)
                        {
                            // For example, a user working at any warehouse other than 6 can add an
                            // express order whose target differs from the load's target, because
                            // this comparison is skipped for them.
                            if (temp.TargetWarehouseId != parTarWareId)
                            {
                                throw new MellatecException(Modules.Wms, 245, 21, User.Language);
                            }
                        }

                        if (!collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, exOrder.UniqueId, CardType.Transfer, (int)parTarWareId))
                        {
                            throw new MellatecException("当前记录还未操作中转签收，不能扫描");
                        }

                        if (CheckIsExistByCarRecord(db, 8, (int)parTarWareId, exOrder.UniqueId))
                        {
                            throw new MellatecException(Modules.Wms, 245, 22, User.Language);
                        }
                        InsertStockOut2CardRecord(db, cardRecordId, exOrder.UniqueId, 8, deviceId);

                        //中转出库的集装箱，换箱时 扫描本土单 状态动态变化
                        //向本土快递单节点表里插入一条操作记录
                        TransnationalOrderOperationRecord OperationRecord = new TransnationalOrderOperationRecord
                        {
                            UniqueId = Guid.NewGuid(),
                            TransnationalId = exOrder.TransnationalId,
                            TypeId = (byte)TransnationalExpressOrderStatus.扫描集装箱出库,
                            OperationTime = DateTime.Now,
                            OperationById = User.UserId,
                            OperationByName = User.NativeName,
                            Remark = "扫描中转装车"
                        };
                        // The operation record and the order's new status are both only queued
                        // here, and they are saved with the link in the final SaveChanges.
                        db.TransnationalOrderOperationRecords.AddObject(OperationRecord);
                        // The order status and the TypeId of the operation record use the same
                        // status value, so the order's current status matches its latest operation
                        // record.
                        exOrder.StatuId = (byte)TransnationalExpressOrderStatus.扫描集装箱出库;//已装车
                    }
                    else
                    {
                        // The scan may carry a piece suffix after a hyphen, and only the part
                        // before the first hyphen is the express number. For example "EX123-2"
                        // becomes "EX123".
                        if (orderNo.Contains("-"))
                        {
                            orderNo = orderNo.Split('-')[0];
                        }
                        DateTime oneMonthAgo = DateTime.Now.AddMonths(-1);
                        // Only express records created within the last month match. The comparison
                        // is strict, so a record created exactly one month before this moment does
                        // not.
                        var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == orderNo && p.CreatedOn > oneMonthAgo);
                        if (express != null)
                        {
                            // A local express must already be in a collect package.
                            if (!db.Express2CollectBoxes.Any(m => m.ExpressId == express.ExpressId))
                            {
                                throw new MellatecException("本土单未集包，无法扫描");
                            }
                            var expressExtend = db.BusinessExpressExtends.FirstOrDefault(p => p.ExpressId == express.ExpressId);
                            // isDelivery is true only when an extension row exists and its
                            // IsDeliverGoods flag is true. A missing extension counts as not
                            // delivery.
                            bool isDelivery = expressExtend?.IsDeliverGoods == true;
                            //判断是新旧记录
                            if (isNewRecord)
                            {
                                // On a new load, the express's target becomes the load target, and
                                // this applies to a delivery express as well.
                                parTarWareId = express.TargetWarehouseId;
                            }
                            //干线送货上门记录只能新增一个
                            else if (isDelivery)
                            {
                                // isNewRecord is false only when the query string has an id, so
                                // this test always holds here. A delivery express can start a new
                                // load but is always refused on an existing one.
                                if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                                {
                                    throw new MellatecException("干线送货上门只能新扫入到一个中转单中");
                                }
                            }
                            else
                            {
                                // Any other express on an existing load must match the load's
                                // target. A null express target never equals the record's target,
                                // which is always set on this path.
                                if (express.TargetWarehouseId != parTarWareId)
                                {
                                    throw new MellatecException("目标仓不一致，不能一起中转装车");
                                }
                            }

                            // reCount counts split pieces newly linked in this scan. If every
                            // split is already on a transfer load, or the express has no splits,
                            // nothing was added and the scan is refused.
                            int reCount = 0;
                            // Each split piece of the express is linked separately with type 15.
                            // The express itself gets no link row.
                            var splitNos = db.BusinessExpressSplitNoes.Where(m => m.ExpressId == express.ExpressId);
                            // The (int) casts on the express target inside the loop throw when
                            // that target is null, so splits can only be processed for an express
                            // that has a target.
                            foreach (var split in splitNos)
                            {
                                // Splits are checked against the express's own target warehouse,
                                // not against parTarWareId.
                                if (!collectMethod.CheckTransferSignRecordByBusinessUniqueId(db, split.Id, CardType.Transfer, (int)express.TargetWarehouseId))
                                {
                                    throw new MellatecException("当前记录还未操作中转签收，不能扫描");
                                }
                                // Splits that are already on a transfer load to that target are
                                // skipped rather than refused. For example, three splits with two
                                // already loaded add one link, reCount ends at 1, and the scan
                                // succeeds.
                                if (!CheckIsExistByCarRecord(db, 15, (int)express.TargetWarehouseId, split.Id))
                                {
                                    InsertStockOut2CardRecord(db, cardRecordId, split.Id, 15, deviceId);
                                    reCount++;
                                }
                            }
                            if (reCount <= 0)
                            {
                                throw new MellatecException("该本土件未找到待中转的明细");
                            }
                        }
                        else
                        {
                            // When nothing else matched, the number is treated as a merged sign
                            // record's order number. By this point, any hyphen suffix has already
                            // been removed from orderNo.
                            MergeDeal(db, transferModel, orderNo, deviceId);
                        }
                    }

                    // A new record takes the first scanned item's target warehouse; only new records
                    // created by a user of the UAE warehouse type get target warehouse 6 instead. This is set after the branch checks, so it does not take
                    // part in the comparisons above.
                    if (isNewRecord)
                    {
                        transferModel.TargetWarehouseId = parTarWareId;
                        if (User.WarehouseTypeId == (byte)WarehouseTypeEnum.阿联酋)
                        {
                            transferModel.TargetWarehouseId = 6;//全迪拜仓
                        }
                    }

                    // All changes from this scan go through one SaveChanges call: the new record,
                    // the link rows, and the status updates. Any exception thrown before it
                    // discards the whole batch, so a failed check never leaves a half-created
                    // transfer load. A return of zero is also reported as a failure.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException(Modules.Wms, 245, 24, User.Language);
                    }
                    this.msg.Show(this.GetText("操作成功"), MessageBox.Style.Success);
                    // The redirect reloads this page with the record id in the query string. Later
                    // scans then take the "existing record" path and append to the same transfer
                    // load instead of creating another one.
                    Response.Redirect("TransferLoadCar.aspx?id=" + cardRecordId);
                    this.hfRecordId.Value = cardRecordId.ToString();
                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                }
            }
            catch (MellatecException ex)
            {
                // Expected rejections show only their message. The catch below shows any other
                // exception through ShowException.
                msg.Show(ex.Message);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 俩单号和一起的逻辑
        /// </summary>
        private void MergeDeal(ErpEntities db, AbroadStockOutCardRecord transferModel, string orderNo, string deviceId)
        {
            //转运出库仓库是迪拜，本次处理的目的是然转运快递单和本土快递单可以放到一个转运单里出库
            var mergeTransferSignRecord = db.TransferSignRecords
                .Where(m => m.BusinessOrderNo == orderNo && !m.DeletionStateCode && m.CarTypeEnumValue == (byte)CardType.Transfer)
                .FirstOrDefault() ?? throw new MellatecException("当前记录还未操作中转签收，不能扫描");
            // The sign record is the first non-deleted transfer sign record with this order
            // number. Its target must equal the load's stored TargetWarehouseId.
            if (mergeTransferSignRecord.TargetWarehouseId != transferModel.TargetWarehouseId)
            {
                throw new MellatecException("目标仓不一致，不能一起中转装车");
            }
            //转运和本土一起出库使用的是转运和本土的id
            if (CheckIsExistByCarRecord(db, 16, (int)transferModel.TargetWarehouseId, mergeTransferSignRecord.BusinessUniqueId))
            {
                throw new MellatecException(Modules.Wms, 245, 10, User.Language);
            }
            // The link stores the sign record's BusinessUniqueId with type 16.
            // InsertStockOut2CardRecord then finds a sign record by that id and marks it as
            // dispatched, along with its children when it is a merge.
            InsertStockOut2CardRecord(db, transferModel.UniqueId, mergeTransferSignRecord.BusinessUniqueId, 16, deviceId);
        }

        /// <summary>
        /// The duplicate check spans every transfer-load record with the same target warehouse, not
        /// just the current one. Soft-deleted links are ignored, so an item removed from a load can
        /// be scanned again.
        /// </summary>
        private bool CheckIsExistByCarRecord(ErpEntities db, byte typeId, int targetId, Guid bussinessId)
        {
            // Joins each link row to its load record and looks for one that holds this business id
            // under this type code, on a transfer load with this target. For example, a collect
            // linked as type 1 to a load with target 6 blocks a second type 1 scan to target 6,
            // but not a scan onto a load with target 7.
            var check = db.StockOutCollect2AbroadCardRecords.Join(db.AbroadStockOutCardRecords,
                a => a.RecordId,
                b => b.UniqueId, (a, b) => new { a, b })
                .Where(m => m.a.CollectUniqueId == bussinessId && m.a.TypeId == typeId
                && m.b.TargetWarehouseId == targetId && m.b.CardTypeId == (byte)CardType.Transfer && m.a.DeletionStateCode == (byte)DeletionStateCode.NotDeleted)
                .Select(m => m.a)
                .FirstOrDefault();
            // Only existence matters. The first matching link is fetched and compared with null.
            return check != null;
        }


        /// <summary>
        /// 插入
        /// </summary>
        private void InsertStockOut2CardRecord(ErpEntities db, Guid recordId, Guid businessId, byte typeId, string deviceId)
        {
            //把对方的状态更改成已扫描出库
            var temp = db.TransferSignRecords
                .FirstOrDefault(p => !p.DeletionStateCode && p.BusinessUniqueId == businessId && p.CarTypeEnumValue == (byte)CardType.Transfer);
            // When no sign record exists, the link is still inserted, with null merge and business
            // numbers and an empty TransferSignUniqueId.
            if (temp != null)
            {
                #region 收集需要保存的数据
                //先保存自己的
                temp.StatusEnumValue = (byte)TransferSignRecordStatus.已经出库;
                //如果是和包类型 先把标记了父类的设置成已出库
                if (temp.BusinessEnumValue == (byte)CardType.和包类型)
                {
                    // Child sign records point at the parent through MergeParentUniqueId, which
                    // holds the parent's BusinessUniqueId. ToList loads them so that each one is
                    // tracked when marked, and all changes wait for the caller's SaveChanges.
                    var detailTranferRecords = db.TransferSignRecords.Where(m => m.MergeParentUniqueId == temp.BusinessUniqueId &&
                    !m.DeletionStateCode && m.CarTypeEnumValue == (byte)CardType.Transfer).ToList();
                    detailTranferRecords.ForEach(m =>
                    {
                        m.StatusEnumValue = (byte)TransferSignRecordStatus.已经出库;
                    });
                }
                #endregion
            }

            // One timestamp serves both the created and modified fields, so a new link starts with
            // equal values.
            var now = DateTime.Now;
            // MergeNO is copied from the sign record's order number. btnBatchAdd_Click therefore
            // treats any link created with such a sign record as already merged and refuses it.
            var record = new Mellatec.Data.SqlClient.StockOutCollect2AbroadCardRecords()
            {
                UniqueId = Guid.NewGuid(),
                RecordId = recordId,
                CollectUniqueId = businessId,
                CreatedById = User.UserId,
                CreatedByName = User.NativeName,
                CreatedOn = now,
                ModifiedById = User.UserId,
                ModifiedByName = User.NativeName,
                ModifiedOn = now,
                DeletionStateCode = (byte)DeletionStateCode.NotDeleted,
                TypeId = typeId,
                MergeNO = temp?.BusinessOrderNo,
                BusinessNo = temp?.BusinessOrderNo,
                TransferSignUniqueId = temp?.UniqueId ?? Guid.Empty,
                DeviceId = deviceId
            };
            // The link is only queued. The caller's SaveChanges writes it together with the
            // sign-record status changes made above.
            db.StockOutCollect2AbroadCardRecords.AddObject(record);
        }

        /// <summary>
        /// This either throws or returns true, so callers do not look at the result. The last two
        /// parameters play no part in the check. Only a confirmed receipt for this collect and
        /// target warehouse lets the scan continue.
        /// </summary>
        private bool CheckVipCollect(ErpEntities db, Guid collect_id, int target_id, bool is_abroad, bool check_sign = false)
        {
            // The receipt must match both the collect and the target. A receipt recorded for the
            // same collect at another target does not count.
            var model = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect_id && p.TargetWarehouseId == target_id);
            if (model == null)
            {
                throw new MellatecException("未进行确认收货，操作失败");
            }
            return true;
        }

        /// <summary>
        /// Sets each row's link visibility, serial text and payment label from the row data and
        /// from transferDetailDto.
        /// </summary>
        protected void rptCollect_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator rows carry no data and are skipped.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView row = e.Item.DataItem as DataRowView;
                    // Each control lookup assumes that the template contains that id. A missing
                    // control makes the cast yield null, the next line throws, and the catch shows
                    // the error.
                    var lbnView = e.Item.FindControl("lbnView") as LinkButton;
                    lbnView.Visible = false;
                    // The view link appears only when the image URL contains ".jpg".
                    if (!string.IsNullOrEmpty(row["ImgUrl"].ToString()) && row["ImgUrl"].ToString().Contains(".jpg"))
                    {
                        // For example, a URL ending in .JPG or .png hides the link, because
                        // Contains is case-sensitive and only .jpg is tested.
                        lbnView.Visible = true;
                    }
                    var lbnDetail = e.Item.FindControl("lbnDetail") as LinkButton;
                    lbnDetail.Visible = false;
                    // DBNull.ToString() returns an empty string, so a database null and a missing
                    // merge number both hide the detail link.
                    if (!string.IsNullOrEmpty(row["MergeNO"]?.ToString()))
                    {
                        lbnDetail.Visible = true;
                    }

                    var lbnPrintMergeInfo = e.Item.FindControl("lbnPrintMergeInfo") as LinkButton;
                    // This handler always hides the merge-print link.
                    lbnPrintMergeInfo.Visible = false;

                    // The payment label keeps its markup text and colour unless a matching detail
                    // is found below.
                    var lbnPaymentStatus = e.Item.FindControl("lbnPaymentStatus") as LinkButton;

                    var lbnSerialNo = (HyperLink)e.Item.FindControl("hlSerialNo");
                    var lbnShowDetail = e.Item.FindControl("lbnShowDetail") as LinkButton;
                    lbnShowDetail.Visible = false;
                    // The hyperlink and the postback link show the same serial. The row type below
                    // decides which one is visible.
                    lbnShowDetail.Text = lbnSerialNo.Text = row["CollectSerialNo"].ToString();
                    if (row["TypeId"].ToString() == ((byte)CardType.Transfer).ToString())
                    {
                        // Only rows of the transfer card type get a navigation target on the
                        // hyperlink. Other types keep whatever the markup set.
                        lbnSerialNo.NavigateUrl = this.storageService.RootPath + $"Box/StockOutCollectDetailList.aspx?uniqueId={row["CollectUniqueId"].ToString()}";
                    }

                    if (row["TypeId"].ToString() == ((byte)CardType.转运快递单).ToString())
                    {
                        // Transfer-express rows swap the hyperlink for the postback link button.
                        lbnShowDetail.Visible = true;
                        lbnSerialNo.Visible = false;
                        // Transfer-express serial numbers are compared on the part before the
                        // first underscore. For example "BX9_1" is matched as "BX9".
                        if (transferDetailDto.Any(m => m.BusinessNo == row["CollectSerialNo"].ToString()?.Split('_')[0]))
                        {
                            // Split keeps the whole serial when it has no underscore.
                            // FirstOrDefault repeats the Any test's predicate, so model is never
                            // null here.
                            var model = transferDetailDto.FirstOrDefault(m => m.BusinessNo == row["CollectSerialNo"].ToString()?.Split('_')[0]);
                            // The payment label has three states: paid when PayFreightOn is set,
                            // not quoted when SettlementCost is null, and unpaid otherwise.
                            // Anything not yet paid is shown in red.
                            lbnPaymentStatus.Text = model.PayFreightOn != null ? this.GetText("已付款") : model.SettlementCost == null ? this.GetText("未报价") : this.GetText("未付款");

                            if (model.PayFreightOn == null)
                            {
                                lbnPaymentStatus.ForeColor = Color.Red;
                            }
                        }
                    }
                    else if (transferDetailDto.Any(m => m.BusinessNo == row["CollectSerialNo"].ToString()))
                    {
                        // Other row types match the whole serial, with no underscore handling, and
                        // use the same three-state payment label.
                        var model = transferDetailDto.FirstOrDefault(m => m.BusinessNo == row["CollectSerialNo"].ToString());
                        lbnPaymentStatus.Text = model.PayFreightOn != null ? this.GetText("已付款") : model.SettlementCost == null ? this.GetText("未报价") : this.GetText("未付款");

                        if (model.PayFreightOn == null)
                        {
                            lbnPaymentStatus.ForeColor = Color.Red;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the row commands of rptCollect. "remove" soft-deletes a link and rolls back the
        /// statuses it changed. "upload" stores a photo URL on a link. "detail" redirects.
        /// "ShowDetail" opens a popup through a startup script.
        /// </summary>
        protected void rptCollect_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The argument's meaning depends on the command: a link row id for remove and
                // upload, an id for detail, and a serial number for ShowDetail.
                var v = e.CommandArgument.ToString();
                switch (e.CommandName)
                {
                    case "remove":
                        {
                            // One timestamp is shared by all rows this removal modifies, so they
                            // carry the same modified time.
                            var nowTime = DateTime.Now;
                            //移除
                            Guid uniqueId = Guid.Parse(v);
                            using (ErpEntities db = new ErpEntities())
                            {
                                // The link row is found by its own id whatever its deletion state,
                                // and the load it belongs to must exist.
                                var record = db.StockOutCollect2AbroadCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId)
                                ?? throw new MellatecException(Modules.Wms, 245, 28, User.Language);
                                var abroadCardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == record.RecordId)
                                ?? throw new MellatecException(Modules.Wms, 245, 30, User.Language);

                                // Items cannot be removed once the load has a stock-out time, or
                                // has been dispatched or has arrived. Paid loads are refused below
                                // as well.
                                if (abroadCardRecord.StockOutOn != null || abroadCardRecord.StatuId == (int)AbroadLoadCarStatus.LoadCarAlready ||
                                     abroadCardRecord.StatuId == (int)AbroadLoadCarStatus.SignReceived)
                                {
                                    throw new MellatecException(Modules.Wms, 245, 29, User.Language);
                                }
                                if (abroadCardRecord.PayFreightOn != null)
                                {
                                    //已付款 不能删除
                                    throw new MellatecException("中转单已付款，不能删除");
                                }

                                // Removing a collect-type link puts its outbound box back to the
                                // in-warehouse status and clears its transfer warehouse.
                                if (record.TypeId == (byte)CardType.Transfer)
                                {
                                    //更新外发单的状态
                                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == record.CollectUniqueId);
                                    // The box is looked up by the link's CollectUniqueId, so the
                                    // reset happens only when that id is an outbound box's unique
                                    // id.
                                    if (stockOutBox != null)
                                    {
                                        stockOutBox.InStockStatusId = (byte)InStockStatus.已入仓;
                                        stockOutBox.TransferWarehouseId = null;
                                    }
                                }

                                // The pick-up type sets a fallback status first. When the current
                                // user works at the order's own warehouse, the service type then
                                // overrides it.
                                if (record.TypeId == (byte)CardType.本土件)
                                {
                                    // The order is looked up by the link's business id among
                                    // non-deleted orders. A link of this type whose id is not an
                                    // order changes nothing here.
                                    var order = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == record.CollectUniqueId && p.DeletionStateCode == (byte)DeletionStateCode.NotDeleted);
                                    // For example, pick-up type 5 sets status 14. If the user also
                                    // works at the order's warehouse and the order has a service
                                    // type, the service-type status replaces it. Pick-up types
                                    // other than 1 and 5 leave the status alone unless that
                                    // override applies.
                                    if (order != null)
                                    {
                                        //快递单，更新快递单状态
                                        if (order.PickUpTypeId == 1)
                                        {
                                            //发货自提
                                            order.StatuId = 11;
                                        }
                                        else if (order.PickUpTypeId == 5)
                                        {
                                            //发货自提并打包
                                            order.StatuId = 14;
                                        }
                                        //集装箱移除时，如果是由当前仓库装车的，然后会根据服务类型，变更成之前的状态
                                        if (User.WorkingWarehouseId == order.WarehouseId)
                                        {
                                            if (order.ServiceTypeId != null)
                                            {
                                                // Only service type 咨询中心到达自取 maps to 采集完成. Every
                                                // other non-null service type maps to 正在阿联酋派送.
                                                if (order.ServiceTypeId == (int)DeliverType.咨询中心到达自取)
                                                {
                                                    order.StatuId = (byte)TransnationalExpressOrderStatus.采集完成;
                                                }
                                                else
                                                {
                                                    order.StatuId = (byte)TransnationalExpressOrderStatus.正在阿联酋派送;
                                                }
                                            }
                                        }
                                    }
                                }

                                //更新当前操作的就把状态变更为待出库
                                var tranferSignRecord = db.TransferSignRecords.FirstOrDefault(p => !p.DeletionStateCode && p.BusinessUniqueId == record.CollectUniqueId);
                                // The sign record is matched on business id alone, not on card
                                // type. Setting it to 未处理 reverses the 已经出库 status that
                                // InsertStockOut2CardRecord set when the item was linked.
                                if (tranferSignRecord != null)
                                {
                                    tranferSignRecord.StatusEnumValue = (byte)TransferSignRecordStatus.未处理;
                                    tranferSignRecord.LastModifiedOn = nowTime;
                                    tranferSignRecord.LastModifiedByName = User.NativeName;
                                    tranferSignRecord.LastModifiedById = User.UserId;
                                }

                                // Removal is a soft delete. The row stays, and every lookup in
                                // this page filters on the deletion state.
                                record.DeletionStateCode = (byte)DeletionStateCode.Deleted;
                                record.ModifiedOn = nowTime;
                                record.ModifiedById = User.UserId;
                                record.ModifiedByName = User.NativeName;

                                // A save that writes nothing is reported as a failure. On success,
                                // the view is rebuilt from the database.
                                if (db.SaveChanges() <= 0)
                                {
                                    throw new MellatecException(Modules.Wms, 245, 31, User.Language);
                                }
                                this.msg.Show(this.GetText("移除成功"), MessageBox.Style.Success);
                                BindOrderList();
                            }
                        }
                        break;

                    case "upload":
                        {

                            // The argument is the link row's id, and the uploaded image is stored
                            // against that row.
                            var r = Guid.Parse(e.CommandArgument.ToString());
                            // The uploader targets the 车辆中转 catalog. PutObjectGetUrlByBytes below
                            // returns the URL of the stored file.
                            var uploadFile = new AliYunBasicOssUploadFile(CatalogType.车辆中转);
                            var hfDate = (HiddenField)e.Item.FindControl("hfId");
                            var filePic = (FileUpload)e.Item.FindControl("filePic");
                            // Without a selected file, the handler stops with a message and
                            // touches nothing.
                            if (!filePic.HasFile)
                            {
                                this.msg.Show(this.GetText("请先选择文件再点击导入数据!"));
                                return;
                            }
                            // val stays empty unless the upload returns a URL, and an empty val
                            // skips the save. So a failed upload shows no message at all.
                            string val = "";
                            using (ErpEntities db = new ErpEntities())
                            {
                                var orderNo = string.Empty;
                                var co2re = db.StockOutCollect2AbroadCardRecords
                                .FirstOrDefault(p => p.UniqueId == r);
                                // An unknown link id throws only after the file check, and the
                                // file is never uploaded for it.
                                if (co2re != null)
                                {
                                    // Type 1 links take their number from a collect package. All
                                    // other types are looked up as outbound boxes, and if no box
                                    // matches, orderNo stays empty.
                                    if (co2re.TypeId == 1)
                                    {
                                        var box = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == co2re.CollectUniqueId);
                                        if (box != null)
                                        {
                                            orderNo = box.CollectSerialNo;
                                        }
                                    }
                                    else
                                    {
                                        var box = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == co2re.CollectUniqueId);
                                        if (box != null)
                                        {
                                            orderNo = box.BoxSerialNo;
                                        }
                                    }
                                    // Exceptions from the upload are caught and dropped at two
                                    // levels, so any storage error ends with val left empty.
                                    try
                                    {
                                        if (filePic.HasFile)
                                        {
                                            try
                                            {
                                                //  文件夹规划为 ：年月日 /单号 .jpg   
                                                var time = DateTime.Now;
                                                // The object key is the day folder plus the order
                                                // number, in the form
                                                // LoadCar/yyyyMMdd/<orderNo>.jpg. A second upload
                                                // for the same number on the same day therefore uses
                                                // the same key.
                                                var folderName = time.ToString("yyyyMMdd");
                                                var fileName = $"{orderNo}.jpg";
                                                var folderPath = $"LoadCar/{folderName}/";
                                                //调用方法上传图片，并返回图片的url
                                                val = uploadFile.PutObjectGetUrlByBytes(filePic.FileBytes, fileName, folderPath);
                                            }
                                            catch (Exception ex) { }
                                        }
                                        else
                                        {
                                            throw new MellatecException(Modules.Wms, 245, 32, User.Language);
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                    //这里只有一张图片，直接赋新值就好
                                    if (!string.IsNullOrEmpty(val))
                                    {
                                        // Only one image URL is kept per link, so a new upload
                                        // replaces the stored URL.
                                        co2re.ImgUrl = val;
                                        if (db.SaveChanges() > 0)
                                        {
                                            // The view is rebuilt so the row shows the new image.
                                            this.BindOrderList();
                                            this.msg.Show(this.GetText("上传成功"));
                                        }
                                    }
                                }
                                else
                                {
                                    // An unknown link id is reported through the first catch,
                                    // which shows only the message.
                                    throw new MellatecException(Modules.Wms, 245, 7, User.Language);
                                }
                            }
                        }

                        break;
                    case "detail":
                        {
                            Guid detailId = Guid.Parse(v);
                            var hfDate = (HiddenField)e.Item.FindControl("hfId");
                            // The merge detail page receives both the command's id and the row's
                            // hidden-field id as query values.
                            Response.Redirect($"TransferMergeDetail.aspx?detailId={detailId}&detailIdOld={hfDate.Value}");
                        }
                        break;
                    case "ShowDetail":
                        {
                            // Only the part of the serial number before the underscore is passed
                            // as the box number.
                            var url = storageService.AbroadRootPath + $"SignBox/TransferLogisticsDetail.aspx?BoxSerialNo={v.Split('_')[0]}&UniqueId=";
                            // The link is forced to https before it is handed to the browser
                            // script.
                            url = url.Replace("http:", "https:");
                            // ShowDetail is a client function that the page's script must define.
                            // The URL is encoded so that quotes in the serial stay inside the
                            // string literal.
                            StringBuilder sb = new StringBuilder();
                            sb.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                            sb.Append("ShowDetail('" + JsEncode(url) + "');");
                            sb.Append(@"</script>");
                            // A new GUID key for each registration keeps separate scripts in one
                            // response from replacing each other.
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        }
                        break;
                }

            }
            catch (MellatecException ex)
            {
                this.msg.Show(ex.Message);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Confirms dispatch. It requires an existing record that is not yet dispatched, a car
        /// order number and a picker time. It then writes the dispatch fields and status, queues
        /// two PrintZhuan calls and rebinds.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            //确认中转发货
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // A missing or malformed id makes Guid.Parse throw, and the catch below shows
                    // the error.
                    Guid uniqueId = Guid.Parse(Request.QueryString["id"]);
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId) ??
                    throw new MellatecException(Modules.Wms, 245, 33, User.Language);
                    if (model.StockOutOn != null)
                    {
                        throw new MellatecException(Modules.Wms, 245, 34, User.Language);
                    }
                    // A car order number is required, and it is stored trimmed in CardOrderNo.
                    if (string.IsNullOrEmpty(this.txtCarOrderNo.Text.Trim()))
                    {
                        throw new MellatecException(Modules.Wms, 245, 35, User.Language);
                    }
                    // The stock-out time is taken from the picker and can differ from the save
                    // time. Setting it also blocks further scans and edits on this record.
                    if (this.dtStockOutOn.DateTime == null)
                    {
                        throw new MellatecException(Modules.Wms, 245, 36, User.Language);
                    }
                    model.ModifiedById = User.UserId;
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    // StockOutOn is what btnLoadCar_Click, the remove command, btnSure_Click and
                    // btnPrintXiaoPiao_Click test to decide whether the load has been dispatched.
                    model.StockOutOn = this.dtStockOutOn.DateTime;
                    model.StockOutByName = User.NativeName;
                    // Status LoadCarAlready makes BindOrderList show the payment button and hide
                    // the scan button on the rebind below.
                    model.StatuId = (byte)AbroadLoadCarStatus.LoadCarAlready;
                    // The carrier name and mobile are stored trimmed and may be empty. Only the
                    // car order number is required.
                    model.CarrierContact = this.txtCarrier.Text.Trim();
                    model.CarrierMobile = this.txtCarrierMobile.Text.Trim();
                    model.Remark = model.Remark;
                    model.CardOrderNo = txtCarOrderNo.Text.Trim();

                    if (db.SaveChanges() > 0)
                    {
                        // The summary is read after the save has written the dispatch fields. With
                        // no summary row, nothing is printed, but the rebind and success message
                        // still follow.
                        var outStockModel = PublicMethod.GetWareCollectInfoByAbroadCarRecordList(model.SerialNo).FirstOrDefault();
                        if (outStockModel != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                            // PrintZhuan is queued twice with the same data. The only difference
                            // is the last argument, 1 and then 2.
                            sb.Append("PrintZhuan('" + JsEncode(outStockModel.SerialNo) + "','" + JsEncode(outStockModel.CardOrderNo) + "'," +
                                "'" + JsEncode(outStockModel.StockOutOn) + "'," +
                                "'" + JsEncode(outStockModel.WareHouseName) + "'," +
                                "'" + JsEncode(outStockModel.CoCount) + "'," +
                                "'" + JsEncode(outStockModel.ReCount) + "'," +
                                "'" + JsEncode(outStockModel.BoxCount) + "'," +
                                "'" + JsEncode(outStockModel.PickCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalCount) + "'," +
                                "'" + JsEncode(outStockModel.VolCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalWeight) + "'," +
                                "'" + JsEncode(outStockModel.TotalVolume) + "'," +
                                "'" + 1 + "');");
                            sb.Append("PrintZhuan('" + JsEncode(outStockModel.SerialNo) + "','" + JsEncode(outStockModel.CardOrderNo) + "'," +
                                "'" + JsEncode(outStockModel.StockOutOn) + "'," +
                                "'" + JsEncode(outStockModel.WareHouseName) + "'," +
                                "'" + JsEncode(outStockModel.CoCount) + "'," +
                                "'" + JsEncode(outStockModel.ReCount) + "'," +
                                "'" + JsEncode(outStockModel.BoxCount) + "'," +
                                "'" + JsEncode(outStockModel.PickCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalCount) + "'," +
                                "'" + JsEncode(outStockModel.VolCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalWeight) + "'," +
                                "'" + JsEncode(outStockModel.TotalVolume) + "'," +
                                "'" + 2 + "');");
                            sb.Append(@"</script>");
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        }
                        this.btnUpload.Visible = false;
                        BindOrderList();
                        this.msg.Show(this.GetText("确认中转发货成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Confirms the arrival of a dispatched load at its target warehouse and records who
        /// checked it and when.
        /// </summary>
        protected void btnSure_Click(object sender, EventArgs e)
        {
            //确认到货
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    Guid uniqueId = Guid.Parse(Request.QueryString["id"]);
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId) ??
                    throw new MellatecException(Modules.Wms, 245, 33, User.Language);
                    // Arrival can only be confirmed after dispatch, which means a stock-out time
                    // is set and the status is dispatch complete.
                    if (model.StockOutOn == null)
                    {
                        throw new MellatecException(Modules.Wms, 245, 37, User.Language);
                    }
                    // A record that is already received fails here, so arrival can be confirmed at
                    // most once.
                    if (model.StatuId != (byte)AbroadLoadCarStatus.LoadCarAlready)
                    {
                        throw new MellatecException(Modules.Wms, 245, 38, User.Language);
                    }
                    // Only a user whose working warehouse is the record's target warehouse may
                    // confirm arrival.
                    if (User.WorkingWarehouseId != model.TargetWarehouseId)
                    {
                        throw new MellatecException(Modules.Wms, 245, 39, User.Language);
                    }

                    model.CheckedByName = User.NativeName;
                    model.CheckedOn = DateTime.Now;
                    model.ModifiedById = User.UserId;
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    // SignReceived keeps the scan button hidden. Because the payment button is
                    // shown only for LoadCarAlready, it also hides the payment button on the
                    // rebind. For example, an empty remark becomes the user's name followed by
                    // 操作确认到货.
                    model.StatuId = (byte)AbroadLoadCarStatus.SignReceived;
                    // The confirming user's name is appended to the existing remark rather than
                    // replacing it.
                    model.Remark = model.Remark + User.NativeName + "操作确认到货";
                    if (db.SaveChanges() > 0)
                    {
                        BindOrderList();
                        this.msg.Show(this.GetText("中转到货成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btnUpload_Click(object sender, EventArgs e)
        {

        }

        #region Excel转Datable

        /// <summary>
        /// Excel转Datable
        /// </summary>
        /// <param name="fileName">Excel文件路径</param>
        /// <param name="isFirstRowColumn">是否第一行为列名</param>
        /// <returns></returns>
        public DataTable ExcelToDataTable(string fileName, bool isFirstRowColumn)
        {
            ISheet sheet = null;
            DataTable data = new DataTable();
            IWorkbook workbook = null;
            int startRow = 0;
            try
            {
                // The file is opened read-only and the stream goes to the workbook constructor
                // chosen by the extension below.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                // ".xlsx" is tested first because ".xls" is also a substring of ".xlsx". Any other
                // extension leaves workbook null.
                if (fileName.IndexOf(".xlsx") > 0) // 2007版本
                    workbook = new XSSFWorkbook(fs);
                else if (fileName.IndexOf(".xls") > 0) // 2003版本
                    workbook = new HSSFWorkbook(fs);

                // Only the first sheet is read, and its first row decides the column count for
                // every data row.
                sheet = workbook.GetSheetAt(0); // 一个Excel文件中sheet数量大于0个的话取Index为0的sheet
                if (sheet != null)
                {
                    //获取Excel第一行的索引
                    IRow firstRow = sheet.GetRow(0);

                    //每行的列数
                    int cellCount = firstRow.LastCellNum;

                    //如果第一行为列名
                    if (isFirstRowColumn)
                    {
                        //从第一列开始取列名,最后一列结束
                        for (int i = firstRow.FirstCellNum; i < cellCount; i++)
                        {
                            ICell cell = firstRow.GetCell(i);
                            if (cell != null)
                            {
                                string cellValue = cell.StringCellValue;
                                if (cellValue != null)
                                {
                                    DataColumn column = new DataColumn(cellValue);
                                    data.Columns.Add(column);
                                }
                            }
                        }

                        //设置从第几行开始获取数据，因为第一行为列标题，所以数据从第二行开始
                        startRow = sheet.FirstRowNum + 1;
                    }
                    else
                    {
                        //设置从第几行开始获取数据，因为没有列标题，所以数据从第一行开始获取
                        startRow = sheet.FirstRowNum;
                    }

                    //最后一行数
                    int rowCount = sheet.LastRowNum;
                    // LastRowNum is the index of the last row, so the loop includes it. Missing
                    // rows in between are skipped rather than added as blank rows. For example,
                    // FirstRowNum 0 with a header and LastRowNum 10 reads rows 1 to 10.
                    for (int i = startRow; i <= rowCount; ++i)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null)
                            continue; //没有数据的行默认是null

                        DataRow dataRow = data.NewRow();
                        // Cells are written by position j. This assumes the table has a column at
                        // each index up to cellCount.
                        for (int j = row.FirstCellNum; j < cellCount; j++)
                        {
                            if (row.GetCell(j) != null)
                                dataRow[j] = row.GetCell(j).ToString();
                        }

                        // A row object whose cells are all missing still adds a DataRow with empty
                        // fields.
                        data.Rows.Add(dataRow);
                    }
                }

                return data;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message. This includes an unsupported extension, which leaves workbook null and
                // fails at GetSheetAt.
                throw new Exception("Exception: " + ex.Message);
            }
        }
        #endregion

        //维护上传的文件列表

        private List<DicImg> DicImgList
        {
            get
            {
                // The list lives in view state, so it survives postbacks of this page. It is null
                // until something assigns it, and DicImg must be serializable for view state to
                // store it.
                return (List<DicImg>)ViewState["DicImgList"];
            }
            set { ViewState["DicImgList"] = value; }
        }

        /// <summary>
        /// Reprints the dispatch slip for a record that is already dispatched. It stamps the record
        /// as modified first, and registers the print script only after that stamp is saved.
        /// </summary>
        protected void btnPrintXiaoPiao_Click(object sender, EventArgs e)
        {
            //打印小票
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    Guid uniqueId = Guid.Parse(Request.QueryString["id"]);
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId) ??
                    throw new MellatecException(Modules.Wms, 245, 33, User.Language);
                    // A ticket can only be printed after dispatch has been confirmed.
                    if (model.StockOutOn == null)
                    {
                        throw new MellatecException(Modules.Wms, 245, 40, User.Language);
                    }

                    // Only the modified stamps change. Reprinting leaves the status and the
                    // stock-out time as they are.
                    model.ModifiedById = User.UserId;
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    
                    // Here the summary is read before the save, while btnEdit_Click reads it after
                    // saving.
                    var outStockModel = PublicMethod.GetWareCollectInfoByAbroadCarRecordList(model.SerialNo).FirstOrDefault();
                    // The print script is only registered when the modified fields are saved. The
                    // save always has changes because ModifiedOn is reset just above.
                    if (db.SaveChanges() > 0)
                    {

                        if (outStockModel != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                            sb.Append("PrintZhuan('" + JsEncode(outStockModel.SerialNo) + "','" + JsEncode(outStockModel.CardOrderNo) + "'," +
                                "'" + JsEncode(outStockModel.StockOutOn) + "'," +
                                "'" + JsEncode(outStockModel.WareHouseName) + "'," +
                                "'" + JsEncode(outStockModel.CoCount) + "'," +
                                "'" + JsEncode(outStockModel.ReCount) + "'," +
                                "'" + JsEncode(outStockModel.BoxCount) + "'," +
                                "'" + JsEncode(outStockModel.PickCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalCount) + "'," +
                                "'" + JsEncode(outStockModel.VolCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalWeight) + "'," +
                                "'" + JsEncode(outStockModel.TotalVolume) + "'," +
                                "'" + 1 + "');");
                            sb.Append("PrintZhuan('" + JsEncode(outStockModel.SerialNo) + "','" + JsEncode(outStockModel.CardOrderNo) + "'," +
                                "'" + JsEncode(outStockModel.StockOutOn) + "'," +
                                "'" + JsEncode(outStockModel.WareHouseName) + "'," +
                                "'" + JsEncode(outStockModel.CoCount) + "'," +
                                "'" + JsEncode(outStockModel.ReCount) + "'," +
                                "'" + JsEncode(outStockModel.BoxCount) + "'," +
                                "'" + JsEncode(outStockModel.PickCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalCount) + "'," +
                                "'" + JsEncode(outStockModel.VolCount) + "'," +
                                "'" + JsEncode(outStockModel.TotalWeight) + "'," +
                                "'" + JsEncode(outStockModel.TotalVolume) + "'," +
                                "'" + 2 + "');");
                            sb.Append(@"</script>");
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        }
                        // The success message appears whenever the save wrote something, even when
                        // no summary row was found and nothing was printed.
                        this.msg.Show(this.GetText("打印成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btnPrintTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // The normal ticket button prints for real. The preview handler below calls the
                // same method with true.
                btnPrintTicket_Click();
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        protected void btnPrintTicketPreview_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrintTicket_Click(true);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Both ticket buttons share this method. It stamps the record as modified, fetches one
        /// summary row and, after a successful save, registers a PrintTicket call. Exceptions are
        /// not caught here; the two callers catch them.
        /// </summary>
        private void btnPrintTicket_Click(bool IsPreview = false)
        {
            //打印小票
            Guid uniqueId = Guid.Parse(Request.QueryString["id"]);
            using (ErpEntities db = new ErpEntities())
            {
                var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId) ??
                throw new MellatecException(Modules.Wms, 245, 33, User.Language);
                model.ModifiedById = User.UserId;
                model.ModifiedByName = User.NativeName;
                model.ModifiedOn = DateTime.Now;
                // A single summary row from the stored procedure feeds the ticket. With no row,
                // the save still happens but nothing is printed.
                var temp = DB.GetData(DB.DataBase.Erp, "dbo.GetWareCollectInfoByAbroadCarRecordList",
                    new System.Data.SqlClient.SqlParameter("@SerialNo", model.SerialNo)).ToList<TicketPrintDto>().FirstOrDefault();
                if (db.SaveChanges() > 0)
                {
                    if (temp != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                        // IsPreview is concatenated directly, so the script receives the string
                        // True or False with a capital letter. The current user's name is passed
                        // as the last argument.
                        sb.Append("PrintTicket('" + JsEncode(temp.SerialNo) + "','" +
                           JsEncode(temp.Code) + "','" + JsEncode(temp.heBaoCount) +
                            "','" + JsEncode(temp.StockOutOn) + "','" + JsEncode(temp.WareHouseName) +
                           "','" + JsEncode(temp.CoCount) + "','" + JsEncode(temp.ReCount) +
                            "','" + JsEncode(temp.boxCount) + "','" + JsEncode(temp.PickCount) +
                           "','" + JsEncode(temp.benTuCount) + "','" + JsEncode(temp.benTuDuoCount) +
                            "','" + JsEncode(temp.TotalWeight) + "','" + JsEncode(temp.TotalVolume) + "','" + JsEncode(temp.kongYunCount) + "','" + IsPreview + "','"+JsEncode(temp.WarehouseEnName)+"','"+JsEncode(User.NativeName)+"');");
                        sb.Append(@"</script>");
                        this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                    }

                    // A preview shows no success message, so only a real print reports that it
                    // printed.
                    if (!IsPreview)
                    {
                        this.msg.Show(this.GetText("打印成功"), MessageBox.Style.Success);
                    }
                }
            }
        }

        /// <summary>
        /// Every value is passed through JavaScript string encoding before it goes between single
        /// quotes in the generated script.
        /// </summary>
        private static string JsEncode(object value)
        {
            // Convert.ToString turns null into an empty string and formats numbers with the
            // current culture, so on some cultures a decimal weight carries a comma as its
            // separator. The encoder escapes quotes and control characters for a JavaScript string
            // literal.
            return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Holds one summary row of the ticket procedure. Nullable counts and totals are encoded as
        /// empty strings when the procedure returns no value for them.
        /// </summary>
        private class TicketPrintDto
        {
            public string StockOutOn { get; set; }
            public string SerialNo { get; set; }
            public string Code { get; set; }
            public string WareHouseName { get; set; }
            public string WarehouseEnName { get; set; }
            public string Remark { get; set; }
            public int? CoCount { get; set; }
            public int? ReCount { get; set; }
            public int? boxCount { get; set; }
            public int? PickCount { get; set; }
            public int? benTuCount { get; set; }
            public int? benTuDuoCount { get; set; }
            public int? heBaoCount { get; set; }
            public int? kongYunCount { get; set; }
            public decimal? TotalVolume { get; set; }
            public decimal? TotalWeight { get; set; }
        }

        /// <summary>
        /// Holds one row of the ticket-detail procedure. PrintDate must be text that DateTime.Parse
        /// accepts, and TotalNum sets how many labels are printed.
        /// </summary>
        private class TicketDetailPrintDto
        {
            public string PrintDate { get; set; }
            public string SerialNo { get; set; }
            public string Code { get; set; }
            public string WarehouseKhName { get; set; }
            public string WarehouseEnName { get; set; }
            public string Tel { get; set; }
            public int? TotalNum { get; set; }
        }

        /// <summary>
        /// Prints one thermal label per piece of the record through the client-side template
        /// printer. The piece count and the label fields come from a stored procedure.
        /// </summary>
        protected void btnPrintDetails_Click(object sender, EventArgs e)
        {
            //打印小票
            try
            {
                Guid uniqueId = Guid.Parse(Request.QueryString["id"]);
                using (ErpEntities db = new ErpEntities())
                {
                    var model = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == uniqueId) ??
                    throw new MellatecException(Modules.Wms, 245, 33, User.Language);
                    model.ModifiedById = User.UserId;
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    var parameter = new System.Data.SqlClient.SqlParameter[]
                    {
                        new System.Data.SqlClient.SqlParameter("@RecordId",model.UniqueId),
                    };
                    // This procedure is keyed on the record's UniqueId, not on its serial number
                    // as the ticket procedures are.
                    var temp = DB.GetData(DB.DataBase.Erp, "dbo.GetTransferTicketDetail",
                         parameter).ToList<TicketDetailPrintDto>().FirstOrDefault();

                    if (db.SaveChanges() > 0)
                    {
                        if (temp != null)
                        {
                            if (temp.TotalNum > 0)
                            {
                                List<object> list = new List<object>();
                                // One label is built per piece, numbered from 1. For example,
                                // TotalNum 3 gives labels 1/3, 2/3 and 3/3, and a zero or null
                                // total prints nothing.
                                for (int i = 1; i <= temp.TotalNum; i++)
                                {
                                    // Each label object repeats the same record data and differs
                                    // only in CurrentNum, which is sent as a string, while
                                    // TotalNum stays a number. PrintDate is reformatted as
                                    // yyyy-MM-dd, and text that DateTime.Parse cannot read throws
                                    // and is shown by the catch.
                                    var vm = new
                                    {
                                        SerialNo = temp.SerialNo,
                                        WarehouseKhName = temp.WarehouseKhName,
                                        Code = temp.Code,
                                        CurrentNum = i.ToString(),
                                        TotalNum = temp.TotalNum,
                                        PrintDate = DateTime.Parse(temp.PrintDate).ToString("yyyy-MM-dd"),
                                        WarehouseEnName = temp.WarehouseEnName,
                                        Tel = temp.Tel,
                                        Remark = model.Remark
                                    };
                                    list.Add(vm);
                                }
                                var jsonData = NewtonsoftJsonHelper.ObjectToJSON(list);
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                                // pageSize is a client-side object passed to PrintWithTemplate,
                                // with fixed orientation, width, height and page name.
                                sb.AppendLine("var pageSize = {" +
                                    "IntOrient:0," +
                                    "PageWidth:700," +
                                    "PageHeight:500," +
                                    "StrPageName:'A4'};");

                                // The JSON is encoded for a single-quoted JavaScript literal and
                                // wrapped in square brackets inside that string.
                                sb.AppendLine("PrintWithTemplate('outPrinterGK888t',['PrintTicketDetail'],'[" + JsEncode(jsonData) + "]',true,pageSize);");
                                sb.AppendLine(@"</script>");
                                this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                            }
                        }
                        // The success message is shown after any save that wrote something, even
                        // when a missing detail row or a zero total meant that no labels were
                        // printed.
                        this.msg.Show(this.GetText("打印成功"), MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void ddlTargetWare_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int warehouseId = Int32.Parse(this.ddlTargetWare.SelectedValue);
                PublicMethod publicMethod = new PublicMethod();
                // The warehouse record is fetched only to test its RouteId.
                Mellatec.Api.Domain.Warehouse AbroadwareHouse = publicMethod.GetPrintWarehouseNameNew(warehouseId);
                // A warehouse with a route selects option "1" of the carrier list. Any error here
                // is swallowed, so a bad selection leaves the page unchanged.
                if (AbroadwareHouse.RouteId != null)
                {
                    this.rblTranCom.SelectedValue = "1";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Merges the checked rows of rptCollect into one parent link row of the merge type. It
        /// gathers ids, validates them in one context, and then in a second context inserts the
        /// parent and sets each selected link's ParentId.
        /// </summary>
        protected void btnBatchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                //批量和包
                if (string.IsNullOrEmpty(Request.QueryString["id"]))
                {
                    // Without a record id, the handler returns silently with no message.
                    return;
                }
                List<Guid> tempDetailsID = new List<Guid>();
                // Every row must carry a valid id in its hidden field, because it is parsed before
                // the checkbox is read.
                foreach (RepeaterItem item in this.rptCollect.Items)
                {
                    // All four controls are looked up in every row, checked or not, so each row's
                    // template must contain them.
                    var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                    var hfId = (HiddenField)item.FindControl("hfId");
                    var hfTypeId = (HiddenField)item.FindControl("hfTypeId");
                    var hfCollectSerialNo = (HiddenField)item.FindControl("hfCollectSerialNo");
                    Guid id = Guid.Parse(hfId.Value);
                    if (cbItem.Checked)
                    {
                        // Transfer-express rows are expanded into all of their links on this load
                        // that share the same box number. Other rows contribute only their own id.
                        if (hfTypeId.Value != ((byte)CardType.转运快递单).ToString())
                        {
                            tempDetailsID.Add(id);
                        }
                        else
                        {
                            // GetLogisticsDetail receives the row's id and the part of its serial
                            // before the underscore. For example, serial BX9_1 looks up print
                            // boxes with box number BX9.
                            tempDetailsID.AddRange(GetLogisticsDetail(id, hfCollectSerialNo.Value?.Split('_')[0]));
                        }
                    }

                }

                // At least one row must be checked, and this throws before any database work.
                if (tempDetailsID.Count == 0)
                {
                    throw new MellatecException("请勾选需要和包的数据！");
                }
                List<StockOutCollect2AbroadCardRecords> tempDetails = new List<StockOutCollect2AbroadCardRecords>();
                if (tempDetailsID.Count > 0)
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        // This first context only validates: at least one selected link must be
                        // found, and the load of the first one must be unpaid.
                        tempDetails = db.StockOutCollect2AbroadCardRecords
                        .Where(m => tempDetailsID.Contains(m.UniqueId)).ToList();
                        if (tempDetails.Count == 0)
                        {
                            throw new MellatecException("系统未找到需要和包的数据！");
                        }
                        // The payment check uses the load record of the first selected link.
                        Guid tempMainID = tempDetails.FirstOrDefault().RecordId;
                        var tempMain = db.AbroadStockOutCardRecords.FirstOrDefault(m => m.UniqueId == tempMainID);
                        if (tempMain.PayFreightOn != null)
                        {
                            //已付款 不能操作
                            throw new MellatecException("中转单已付款，不能操作");
                        }
                    }
                }

                // A link that already has a merge number or a parent cannot be merged again.
                if (tempDetails.Any(m => !string.IsNullOrEmpty(m.MergeNO) || m.ParentId != null))
                {
                    throw new MellatecException("存在已和包记录！");
                }

                // One timestamp is shared by the parent row's created and modified fields. The
                // parent's RecordId comes from the query string.
                DateTime nowTime = DateTime.Now;
                // The merge parent is its own link row with an empty collect id and a new merge
                // number. The selected links point to it through ParentId.
                var mainModel = new StockOutCollect2AbroadCardRecords()
                {
                    UniqueId = Guid.NewGuid(),
                    RecordId = Guid.Parse(Request.QueryString["id"]),
                    CollectUniqueId = Guid.Empty,
                    CreatedById = User.UserId,
                    CreatedByName = User.NativeName,
                    CreatedOn = nowTime,
                    ModifiedById = User.UserId,
                    ModifiedByName = User.NativeName,
                    ModifiedOn = nowTime,
                    TypeId = (byte)CardType.和包类型,
                    MergeNO = DB.GetSequenceNo<string>("StockOutCollect2AbroadCardRecord", "MergeNO")
                };
                using (ErpEntities db = new ErpEntities())
                {
                    // The parent insert and the ParentId updates go through one SaveChanges.
                    // Either all the selected links point at the new parent, or nothing is
                    // written.
                    db.StockOutCollect2AbroadCardRecords.AddObject(mainModel);
                    // The links are loaded again in the new context so that their ParentId changes
                    // are tracked and saved with the parent row.
                    tempDetails = db.StockOutCollect2AbroadCardRecords
                       .Where(m => tempDetailsID.Contains(m.UniqueId)).ToList();
                    tempDetails.ForEach(M => { M.ParentId = mainModel.UniqueId; });
                    // A save that writes nothing shows no message.
                    if (db.SaveChanges() > 0)
                    {
                        this.msg.Show(@"和包成功", MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Returns the ids of non-deleted transfer-express link rows whose RecordId equals main and
        /// whose business id belongs to one of the print boxes with box number BoxNo. The print-box
        /// query is never run on its own; it becomes a subquery of the final query, so the lookup
        /// is one database round trip.
        /// </summary>
        protected IReadOnlyList<Guid> GetLogisticsDetail(Guid main, string BoxNo)
        {
            //获取物流轨箱明细
            using (ErpEntities db = new ErpEntities())
            {
                //本土外发单
                var tempLogsitcsId = db.StockInOrderPrintBoxDetails.Where(m => m.BoxSerialNo == BoxNo).Select(m => m.UniqueId);

                return db.StockOutCollect2AbroadCardRecords
                    .Where(m => m.DeletionStateCode == (byte)DeletionStateCode.NotDeleted &&
                     m.RecordId == main &&
                     m.TypeId == (byte)CardType.转运快递单 &&
                      tempLogsitcsId.Contains(m.CollectUniqueId)).Select(m => m.UniqueId).ToList();
            }

        }

        /// <summary>
        /// Charges transfer freight for the current record by its serial number, then shows either
        /// the per-item failures or a success message.
        /// </summary>
        protected void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();
                // A missing or malformed id throws from Guid.Parse and is shown by the general
                // catch.
                Guid tempGuid = Guid.Parse(this.Request.QueryString["id"]);
                string SN = string.Empty;
                //先获得中转单序列号 
                using (ErpEntities db = new ErpEntities())
                {
                    // Only the serial number is needed from the record, and the context is closed
                    // before charging starts.
                    var abroadCardRecord = db.AbroadStockOutCardRecords.FirstOrDefault(m => m.UniqueId == tempGuid);
                    if (abroadCardRecord == null)
                    {
                        throw new MellatecException("系统未能找到记录");
                    }
                    SN = abroadCardRecord.SerialNo;
                }
                StringBuilder msgall = new StringBuilder();
                // A new calculator instance is created for this call instead of reusing the
                // collectMethod field.
                CalculateCollectBoxFreightAsync calculateCBFA = new CalculateCollectBoxFreightAsync();
                // TransferNoPayment runs for this single serial number. The call blocks until it
                // finishes, and any failures come back as key and message pairs in failList.
                Task.WaitAll(calculateCBFA.TransferNoPayment(new List<string>() { SN }, out var failList));
                // Any failure entry means a list of all failures is shown instead of the success
                // message. For example, one entry with key K and message M adds the line 【K】-- M
                // followed by an HTML line break.
                if (failList.Count > 0)
                {
                    msgall.AppendLine("操作返回提示如下：</br>");
                    foreach (var item in failList)
                    {
                        msgall.AppendLine("【" + item.Key + "】" + "-- " + item.Value + "</br>");
                    }
                    this.msg.Show(msgall.ToString());
                }
                else {
                    this.msg.Show("扣费成功！", MessageBox.Style.Success);
                }
            }
            catch (MellatecException ex)
            {
                // Rejections such as an unknown record show only their message.
                msg.Show(ex.Message);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }
}
