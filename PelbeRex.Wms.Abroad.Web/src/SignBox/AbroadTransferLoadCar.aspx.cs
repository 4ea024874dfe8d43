/*
 * Loads transfer orders onto a vehicle and then moves the resulting load record through three
 * statuses. A request with a UniqueId query value shows that load record: BindOrderList reads its
 * header and detail rows from a stored procedure and shows only the buttons that the record's
 * StatuId and the user's rights allow. btnLoadCar_Click checks one order number, creates the load
 * record on the first load, adds a detail row and marks the order as loading. It then redirects to
 * the record's URL, so later loads join that record. btnEdit_Click moves the record from status 1
 * to 2 and btnSure_Click from 2 to 3; each stamps every business record linked by an active
 * detail, while btnSave_Click edits logistics data and rptCollect_ItemCommand removes details. A
 * static dictionary maps collect-record TypeId values to the status handlers that
 * updateTransferDetailStatus dispatches to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Web;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadTransferLoadCar : MemberPage
    {
        /// <summary>
        /// Shared helper for the third-party warehouse check and the target-warehouse route lookup
        /// in btnLoadCar_Click; one instance per page object, so one per request.
        /// </summary>
        private PublicMethod publicMethod = new PublicMethod();

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = this.GetText("中转单装车详情");
                this.CheckRight(103);
                // Visibility of the load button is reset from right 104 on every request,
                // postbacks included; only on first load can BindOrderList hide it again for
                // records whose StatuId is 2 or 3.
                this.btnLoadCar.Visible = this.User.HasRight(104);
                // Dropdowns and the record view are bound only on first load; on postbacks they
                // keep their view state, and handlers that change data rebind through
                // BindOrderList or a redirect.
                if (!this.IsPostBack)
                {
                    this.txtOrderNo.Text = "";
                    this.txtOrderNo.Focus();
                    // Routes and vehicles must be bound before BindOrderList, because it selects
                    // items in both dropdowns by value from the record row.
                    this.BindRoute();
                    this.BindCarPlate();
                    this.BindOrderList();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the exception BindOrderList throws for an unknown record,
                // ends as a message box rather than an error page.
                this.msg.ShowException(ex);
            }
        }
        private void BindRoute()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Only routes with this fixed WebsiteId and DeletionStateCode 0 are offered. They
                // are sorted by name, descending, so on a new record the first route in that order
                // is preselected.
                int websiteId = 9;
                List<AbroadTransportationRoute> list = db.AbroadTransportationRoutes.Where(p => p.WebsiteId == websiteId && p.DeletionStateCode == 0).OrderByDescending(p => p.RouteName).ToList();
                this.ddlRoute.DataSource = list;
                this.ddlRoute.DataTextField = "RouteName";
                this.ddlRoute.DataValueField = "UniqueId";
                this.ddlRoute.DataBind();
            }
        }
        private void BindCarPlate()
        {
            PelbeRex.Wms.Core.VehicleCarsManage vehicleCarsManage = new VehicleCarsManage();
            List<Mellatec.Api.Domain.VehicleCars> cars = vehicleCarsManage.GetVehicleCars(null, null);
            // The placeholder item has Guid.Empty as its value. btnEdit_Click and btnSave_Click
            // reject Guid.Empty, whereas btnLoadCar_Click parses it and stores Guid.Empty as
            // CarUniqueId when no vehicle was picked.
            cars.Insert(0, new Mellatec.Api.Domain.VehicleCars { Id = Guid.Empty, LicensePlate = "请选择" });
            ddlCarPlate.DataSource = cars;
            ddlCarPlate.DataTextField = "LicensePlate";
            ddlCarPlate.DataValueField = "Id";
            ddlCarPlate.DataBind();
        }
        /// <summary>
        /// Shows a load record when the request carries UniqueId; without it the page is in create
        /// mode and the load button is the only workflow button that can be visible.
        /// </summary>
        public void BindOrderList()
        {
            // All three workflow buttons start hidden, so only the branch matching the record's
            // status turns one back on.
            btnSave.Visible = false;
            btnEdit.Visible = false;
            btnSure.Visible = false;
            if (!string.IsNullOrEmpty(Request["UniqueId"]))
            {
                // The route is locked once a record exists, so every order added on this page is
                // checked against the record's route.
                this.ddlRoute.Enabled = false;

                // Guid.Parse throws FormatException on a malformed UniqueId, and the caller's
                // catch shows it.
                Guid id = Guid.Parse(Request["UniqueId"]);
                hfRecordId.Value = id.ToString();
                // The procedure receives the record id and the user's language; it returns the
                // record header as table 0 and its detail rows as table 1.
                DataSet ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.AbroadTransferLoadCar",
                    new SqlParameter("@RecordId", id),
                        new SqlParameter("@Language", User.Language)
                    );
                DataTable dtRecord = ds.Tables[0];
                // An unknown id clears the carrier fields, the vehicle and the detail list before
                // throwing, so no values from view state stay on screen.
                if (dtRecord.Rows.Count == 0)
                {
                    this.txtCarrier.Text = txtCarrierMobile.Text = string.Empty;
                    this.ddlCarPlate.SelectedValue = Guid.Empty.ToString();
                    this.rptCollect.DataSource = null;
                    this.rptCollect.DataBind();
                    // This path is also reached when rptCollect_ItemCommand rebinds right after
                    // deleting the last detail together with its record.
                    throw new MellatecException("当前记录不存在");
                }
                DataRow rowRecord = dtRecord.Rows[0];
                // DeliveryOn may be empty; the picker is set only when the column has text, which
                // DateTime.Parse reads with the server's current culture.
                if (!string.IsNullOrEmpty(rowRecord["DeliveryOn"].ToString()))
                {
                    this.dtDeliveryOn.DateTime = DateTime.Parse(rowRecord["DeliveryOn"].ToString());
                }
                this.txtCarrier.Text = rowRecord["CarrierContact"].ToString();
                this.txtCarrierMobile.Text = rowRecord["CarrierMobile"].ToString();
                // The record's RouteId and CarUniqueId must be among the items bound by BindRoute
                // and BindCarPlate for these selections to match.
                this.ddlRoute.SelectedValue = rowRecord["RouteId"].ToString();
                this.ddlCarPlate.SelectedValue = rowRecord["CarUniqueId"].ToString();
                // StatuId is compared as text, so a DBNull status matches no branch and no
                // workflow button is shown. Status 1 (loading) allows shipping through btnEdit,
                // status 2 allows confirm and save, and status 3 leaves only the detail list.
                if (rowRecord["StatuId"].ToString() == 1.ToString())
                {
                    this.btnEdit.Visible = User.HasRight(105);
                }
                else if (rowRecord["StatuId"].ToString() == 2.ToString())
                {
                    // From status 2 on, the page no longer offers loading; btnLoadCar_Click still
                    // checks the status itself, because Page_Load shows the button again on
                    // postbacks.
                    this.btnLoadCar.Visible = false;
                    this.btnSure.Visible = User.HasRight(106);
                    this.btnSave.Visible = User.HasRight(107);
                }
                else if (rowRecord["StatuId"].ToString() == 3.ToString())
                {
                    this.btnLoadCar.Visible = false;
                }

                DataTable detailTab = ds.Tables[1];
                this.rptCollect.DataSource = detailTab;
                this.rptCollect.DataBind();

            }
        }
        /// <summary>
        /// Adds one transfer order to the current load record, or to a new one in create mode. All
        /// checks run before anything is added, and one SaveChanges writes the new record (if any),
        /// the detail and the order update together.
        /// </summary>
        protected void btnLoadCar_Click(object sender, EventArgs e)
        {
            try
            {
                string orderNo = this.txtOrderNo.Text.Trim();
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new MellatecException("中转单号不能为空");
                }
                // A route value of "0" counts as no route chosen.
                if (ddlRoute.SelectedValue == "0")
                {
                    throw new MellatecException("线路不能为空");
                }
                // flag true means create mode: a new load record is built below, and queryId takes
                // its new id.
                bool flag = string.IsNullOrEmpty(Request.QueryString["UniqueId"]);
                Guid queryId = flag ? Guid.Empty : Guid.Parse(Request.QueryString["UniqueId"].ToString());
                using (ErpEntities db = new ErpEntities())
                {
                    // The order is looked up by the typed SerialNo; an unknown number stops here
                    // before any check touches the warehouse.
                    AbroadStockOutCardRecord tempModel = db.AbroadStockOutCardRecords.FirstOrDefault(m => m.SerialNo == orderNo) ?? throw new MellatecException("中转单号不存在");


                    //检查是否发货到第三方，如果是发货到第三方，则需要先付款才能装车
                    if (publicMethod.IsOtherAgentWarehouse(tempModel.TargetWarehouseId.Value))
                    {
                        // For a target warehouse flagged by IsOtherAgentWarehouse, an order with
                        // StatuId 10 must have PayFreightOn set before loading.
                        // TargetWarehouseId.Value above throws if the order has no target
                        // warehouse.
                        if (!tempModel.PayFreightOn.HasValue && tempModel.StatuId == 10)
                        {
                            throw new MellatecException("中转单还未付款，不能装车");
                        }
                    }

                    // 检查是否重复装车
                    AbroadTransferLoadCarDetail doubleCheck = db.AbroadTransferLoadCarDetails.FirstOrDefault(m => m.BusinessUniqueId == tempModel.UniqueId && m.DeletionStateCode == 0);
                    // Any active detail for this order, on any load record, blocks it, so an order
                    // sits on at most one load at a time; removing it (DeletionStateCode 1) frees
                    // it again.
                    if (doubleCheck != null)
                    {
                        throw new MellatecException("中转单号已装车，请勿重复装车");
                    }
                    //检查装车的目的仓是否在选择的路线中
                    Guid routeGUID = Guid.Parse(ddlRoute.SelectedValue);
                    // The route check applies only when the selected route exists and IsSelf is
                    // true; any other route accepts any target warehouse.
                    var AbroadTransportationRoute = db.AbroadTransportationRoutes.FirstOrDefault(p => p.UniqueId == routeGUID);
                    if (AbroadTransportationRoute != null && AbroadTransportationRoute.IsSelf)
                    {

                        var warehouseModel = publicMethod.GetPrintWarehouseNameNew(tempModel.TargetWarehouseId.Value);

                        // Example: with route A picked, a target warehouse with WarehouseTypeId 3
                        // and RouteId B raises the error below, while a warehouse with
                        // WarehouseTypeId 1 passes whatever its RouteId.
                        if (warehouseModel.WarehouseTypeId != 1 && warehouseModel.RouteId != AbroadTransportationRoute.UniqueId)
                        {
                            throw new MellatecException("目标仓‘" + warehouseModel.WarehouseName + "’不在路线‘" + AbroadTransportationRoute.RouteName + "’中，请重新选择路线");
                        }
                    }


                    // One timestamp is shared by CreatedOn, ModifiedOn and the detail's CreatedOn,
                    // so they match exactly.
                    DateTime now = DateTime.Now;
                    #region 主记录
                    // A new record starts with WarehouseId and TargetWarehouseId 0 and a SerialNo
                    // from DB.GetSequenceNo. It takes the vehicle and carrier fields as they are
                    // on screen, even when empty.
                    if (flag)
                    {
                        // This id is the record key, the detail's RecordUniqueId and the UniqueId
                        // the redirect puts in the URL.
                        queryId = Guid.NewGuid();
                        //当装车记录Model不存在时，即当前是第一次装车时，需要添加装车记录【装车记录】
                        db.AbroadTransferLoadCarRecords.AddObject(new AbroadTransferLoadCarRecord
                        {
                            UniqueId = queryId,
                            RouteId = Guid.Parse(ddlRoute.SelectedValue),
                            CarTypeId = 5,//中转专线
                            StatuId = 1,//装车中
                            SerialNo = DB.GetSequenceNo<string>("AbroadTransferLoadCarRecord", "SerialNo"),
                            WarehouseId = 0,//装车中转仓库默认为空
                            TargetWarehouseId = 0,//同上
                            CarNumber = this.ddlCarPlate.SelectedItem.Text,
                            CarUniqueId = Guid.Parse(ddlCarPlate.SelectedValue.Trim()),
                            CarrierContact = this.txtCarrier.Text.Trim(),
                            CarrierMobile = this.txtCarrierMobile.Text.Trim(),
                            CreatedOn = now,
                            ModifiedOn = now,
                            CreatedById = this.User.UserId,
                            CreatedByName = this.User.NativeName,
                        });
                    }
                    else
                    {
                        // On an existing record only status 1 accepts more orders; shipped or
                        // delivered records are refused here.
                        AbroadTransferLoadCarRecord tempLoadingModel = db.AbroadTransferLoadCarRecords.FirstOrDefault(m => m.UniqueId == queryId) ?? throw new MellatecException("中转装车单号不存在");
                        if (tempLoadingModel.StatuId != 1)
                        {
                            throw new MellatecException("该中转装车记录已发货或者已送达，不能继续装车");
                        }
                    }
                    #endregion

                    #region 明细记录

                    //检查当前订单号所在的仓库和目标仓库
                    Warehouse currentWarehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == tempModel.WarehouseId);
                    // Warehouse names are copied into the detail as text; a missing warehouse
                    // gives a null name through ?. instead of an exception.
                    Warehouse targetWarehouse = db.Warehouses.FirstOrDefault(p => p.WarehouseId == tempModel.TargetWarehouseId);

                    //添加明细
                    db.AbroadTransferLoadCarDetails.AddObject(new AbroadTransferLoadCarDetail()
                    {
                        UniqueId = Guid.NewGuid(),
                        RecordUniqueId = queryId,
                        BusinessUniqueId = tempModel.UniqueId,
                        CreatedOn = now,
                        CreatedByName = this.User.NativeName,
                        CreatedById = this.User.UserId,
                        DeletionStateCode = 0,
                        WarehouseName = currentWarehouse?.WareHouseName,
                        TargetWarehouseName = targetWarehouse?.WareHouseName
                    });

                    #endregion

                    #region 业务记录单更新
                    //更新记录业务状态
                    tempModel.CardTypeId = 5; //卡单类型（中转）
                    // The order's new card type, status and route are only tracked at this point;
                    // the SaveChanges below writes them together with the new rows.
                    tempModel.StatuId = 1;//装车中状态
                    tempModel.RouteId = Guid.Parse(ddlRoute.SelectedValue);//该记录的路线
                    // A result of zero written rows is reported as a failure.
                    if (db.SaveChanges() <= 0) throw new MellatecException("操作失败");
                    #endregion

                    this.msg.Show(this.GetText("操作成功"));
                    // Redirecting to the record's URL puts the page into view mode for that
                    // record, so the next order scanned joins it instead of starting another
                    // record.
                    Response.Redirect("AbroadTransferLoadCar.aspx?UniqueId=" + queryId);
                    this.hfRecordId.Value = queryId.ToString();
                    this.txtOrderNo.Text = "";
                    this.txtOrderNo.Focus();

                }
            }
            catch (MellatecException ye)
            {
                // Validation failures show only their text; any other exception goes through
                // ShowException.
                msg.Show(ye.Message);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// The remove link exists only on data rows (Item and AlternatingItem); its visibility
        /// follows right 108.
        /// </summary>
        protected void rptCollect_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView drv = e.Item.DataItem as DataRowView;
                    LinkButton linkButton = e.Item.FindControl("lbnRemove") as LinkButton;
                    linkButton.Visible = this.User.HasRight(108);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void rptCollect_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // CommandArgument holds the detail's UniqueId and is parsed before the command
                // name is checked, so both commands need a valid Guid.
                string cmdArgsOfUniqueId = e.CommandArgument.ToString();
                Guid detailUniqueId = Guid.Parse(cmdArgsOfUniqueId);
                switch (e.CommandName)
                {
                    case "remove":
                        using (ErpEntities erpDB = new ErpEntities())
                        {
                            // Set when the removal also deletes the load record, so the success
                            // message can say so.
                            bool isRemovedRecord = false;//是否装车单是否被删除
                            //更新当前明细记录的状态为已删除“1”
                            AbroadTransferLoadCarDetail detailRecord = erpDB
                                    .AbroadTransferLoadCarDetails
                                    .FirstOrDefault(p => p.UniqueId == detailUniqueId && p.DeletionStateCode == 0);
                            // Only active details can be removed; a second click on a row already
                            // removed ends here.
                            if (detailRecord == null)
                            {
                                throw new MellatecException("未找到中转装车明细记录");
                            }
                            AbroadTransferLoadCarRecord record = erpDB
                                .AbroadTransferLoadCarRecords
                                .FirstOrDefault(p => p.UniqueId == detailRecord.RecordUniqueId);
                            if (record == null)
                            {
                                throw new MellatecException("未找到中装装车主记录");
                            }
                            // Details can be removed only while the record is still loading
                            // (status 1).
                            if (record.StatuId != 1)
                            {
                                throw new MellatecException("该中转装车记录已发货或者已送达，请勿移除");
                            }
                            //如果当前装车记录删除当前明细后没有别的单号装车明细，则直接删除当前装车记录
                            if (erpDB
                                .AbroadTransferLoadCarDetails
                                .Count(m => m.RecordUniqueId == record.UniqueId && m.DeletionStateCode == 0 && m.UniqueId != detailUniqueId) == 0)
                            {
                                // Counts the record's other active details. When none remain, the
                                // record itself is hard-deleted, while the detail below is only
                                // soft-deleted. Example: with details X and Y, removing Y counts
                                // X, so the record stays; removing X later counts 0 and deletes
                                // the record.
                                isRemovedRecord = true;
                                erpDB.AbroadTransferLoadCarRecords.DeleteObject(record);
                            }
                            detailRecord.DeletionStateCode = 1;
                            detailRecord.DeletionOn = DateTime.Now;
                            detailRecord.DeletionById = this.User.UserId;
                            detailRecord.DeletionByName = this.User.NativeName;
                            //更新相对应的业务单
                            AbroadStockOutCardRecord tempRecord = erpDB
                                    .AbroadStockOutCardRecords
                                    .FirstOrDefault(p => p.UniqueId == detailRecord.BusinessUniqueId);
                            // The linked order's carrier, plate number, route and stock-out fields
                            // are cleared; its StatuId and CardTypeId keep their values.
                            if (tempRecord != null)
                            {
                                tempRecord.CardOrderNo = "";
                                tempRecord.CarrierContact = "";
                                tempRecord.CarrierMobile = "";
                                tempRecord.RouteId = null;
                                tempRecord.StockOutOn = null;
                                tempRecord.StockOutByName = null;
                            }
                            // The soft delete, the order reset and any record deletion are written
                            // in one SaveChanges.
                            if (erpDB.SaveChanges() <= 0) throw new MellatecException(100, 245, 31, this.User.Language);
                            this.msg.Show(this.GetText("移除成功") + (isRemovedRecord ? ";当前是最后一条明细，对应装车单已删除" : string.Empty));
                            // The rebind reads from the database again. If the record was deleted,
                            // BindOrderList clears the form and throws, and the catch below shows
                            // that message after the removal message.
                            this.BindOrderList();
                        }
                        break;
                    case "detail":
                        // Opens another page and passes the detail id as its id parameter.
                        Response.Redirect("TransferLoadCar.aspx?id=" + detailUniqueId);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Ships the load: moves the record from status 1 to 2 and stamps delivery, carrier and
        /// vehicle data on it and on every order linked through an active detail.
        /// </summary>
        protected void btnEdit_Click(object sender, EventArgs e)
        {
            #region 发货
            Guid id;
            try
            {
                // Without UniqueId in the query string, Guid.Parse throws and the catch shows the
                // error.
                id = Guid.Parse(Request.QueryString["UniqueId"]);
                // The vehicle must be a real item, not the Guid.Empty placeholder from
                // BindCarPlate; a delivery time, driver name and phone are also required.
                if (string.IsNullOrEmpty(ddlCarPlate.SelectedValue.Trim()) || ddlCarPlate.SelectedValue.Trim() == Guid.Empty.ToString())
                {
                    throw new MellatecException(100, 245, 35, User.Language);
                }
                if (!this.dtDeliveryOn.DateTime.HasValue)
                {
                    throw new MellatecException(100, 245, 36, User.Language);
                }

                if (string.IsNullOrEmpty(txtCarrier.Text.Trim()))
                {
                    throw new MellatecException("司机名不能为空");
                }
                if (string.IsNullOrEmpty(txtCarrierMobile.Text.Trim()))
                {
                    throw new MellatecException("联系电话不能为空");
                }

                using (ErpEntities db = new ErpEntities())
                {
                    var mainModel = db.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == id);
                    if (mainModel == null) throw new MellatecException(100, 245, 33, User.Language);
                    // Only a record in status 1 can be shipped.
                    if (mainModel.StatuId != 1) throw new MellatecException(100, 245, 34, User.Language);
                    //发货时间
                    var currentDateTime = dtDeliveryOn.DateTime;
                    //修改发货的时候，单号装车单明细也要和装车单同步改变
                    mainModel.StatuId = 2;
                    // The picked delivery time, not the server clock, is stored as DeliveryOn;
                    // btnSure_Click later overwrites it with its own time.
                    mainModel.DeliveryById = this.User.UserId;
                    mainModel.DeliveryByName = this.User.NativeName;
                    mainModel.DeliveryOn = currentDateTime;
                    mainModel.CarrierContact = txtCarrier.Text.Trim();
                    mainModel.CarrierMobile = txtCarrierMobile.Text.Trim();
                    mainModel.CarNumber = this.ddlCarPlate.SelectedItem.Text;
                    mainModel.CarUniqueId = Guid.Parse(ddlCarPlate.SelectedValue.Trim());

                    // detailList stays an IQueryable, so the Contains below becomes a subquery in
                    // the same database call instead of loading the ids first.
                    var detailList = db.AbroadTransferLoadCarDetails.Where(m => m.RecordUniqueId == mainModel.UniqueId && m.DeletionStateCode == 0).Select(m => m.BusinessUniqueId);

                    var list = db.AbroadStockOutCardRecords.Where(m => detailList.Contains(m.UniqueId)).ToList();

                    list.ForEach(M =>
                    {
                        M.StockOutOn = currentDateTime;
                        M.StockOutByName = this.User.NativeName;
                        M.StatuId = 2;
                        M.CarrierContact = txtCarrier.Text.Trim();
                        M.CarrierMobile = txtCarrierMobile.Text.Trim();
                        // CardOrderNo receives the plate text, the same field that
                        // rptCollect_ItemCommand clears when an order is removed.
                        M.CardOrderNo = this.ddlCarPlate.SelectedItem.Text;
                    });

                    // Only a nonzero SaveChanges result rebinds and shows success; when nothing
                    // was written, no message appears.
                    if (db.SaveChanges() > 0)
                    {
                        BindOrderList();
                        msg.Show(this.GetText("确认发货成功"), MessageBox.Style.Sucess);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
            #endregion
        }

        /// <summary>
        /// Edits the logistics data of an existing record without changing its status; in create
        /// mode it throws.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ddlRoute.SelectedValue == "0")
                {
                    throw new MellatecException("线路不能为空");
                }
                if (string.IsNullOrEmpty(ddlCarPlate.SelectedValue.Trim()) || ddlCarPlate.SelectedValue.Trim() == Guid.Empty.ToString())
                {
                    throw new MellatecException(100, 245, 35, User.Language);
                }

                if (string.IsNullOrEmpty(txtCarrier.Text.Trim()))
                {
                    throw new MellatecException("司机名不能为空");
                }
                if (string.IsNullOrEmpty(txtCarrierMobile.Text.Trim()))
                {
                    throw new MellatecException("联系电话不能为空");
                }

                bool flag = string.IsNullOrEmpty(Request.QueryString["UniqueId"]);
                Guid queryId = flag ? Guid.Empty : Guid.Parse(Request.QueryString["UniqueId"].ToString());
                // Without UniqueId there is no record to save, so create mode is rejected.
                if (flag)//保存是修改装车明细记录，所以需要 抛异常
                {
                    throw new MellatecException(100, 245, 33, User.Language);
                }
                using (ErpEntities db = new ErpEntities())
                {

                    DateTime now = DateTime.Now;
                    var mainModel = db.AbroadTransferLoadCarRecords.FirstOrDefault(m => m.UniqueId == queryId);
                    if (mainModel == null)
                    {
                        throw new MellatecException(100, 245, 33, User.Language);
                    }
                    // Ids of the orders with an active detail; this list decides whether the route
                    // may change and which orders receive the new data.
                    var tempDetailsOfBusinessId = db.AbroadTransferLoadCarDetails.Where(m => m.RecordUniqueId == queryId && m.DeletionStateCode == 0).Select(m => m.BusinessUniqueId).ToList();
                    // The record's route changes only while it has no active details, so loaded
                    // orders keep the route they were checked against; the orders in the loop
                    // below still take the dropdown route.
                    if (tempDetailsOfBusinessId.Count == 0)
                    {
                        mainModel.RouteId = Guid.Parse(this.ddlRoute.SelectedValue.ToString());
                    }
                    //更新主表物流信息
                    mainModel.ModifiedById = this.User.UserId;
                    mainModel.ModifiedOn = now;
                    mainModel.ModifiedByName = this.User.NativeName;
                    mainModel.CarNumber = this.ddlCarPlate.SelectedItem.Text;
                    mainModel.CarUniqueId = Guid.Parse(this.ddlCarPlate.SelectedValue);
                    mainModel.CarrierContact = this.txtCarrier.Text.Trim();
                    mainModel.CarrierMobile = this.txtCarrierMobile.Text.Trim();
                    // DeliveryOn changes only when a time is picked; otherwise the stored value
                    // stays.
                    if (dtDeliveryOn.DateTime.HasValue)
                    {
                        mainModel.DeliveryOn = dtDeliveryOn.DateTime.Value;
                    }
                    var list = db.AbroadStockOutCardRecords.Where(m => tempDetailsOfBusinessId.Contains(m.UniqueId)).ToList();

                    list.ForEach(M =>
                    {
                        M.CardOrderNo = this.ddlCarPlate.SelectedItem.Text;
                        M.CarrierContact = this.txtCarrier.Text.Trim();
                        M.CarrierMobile = this.txtCarrierMobile.Text.Trim();
                        // If orders exist and no time is picked, reading Value throws
                        // InvalidOperationException; with no orders the loop never runs.
                        M.StockOutOn = this.dtDeliveryOn.DateTime.Value;
                        M.RouteId = Guid.Parse(this.ddlRoute.SelectedValue.ToString());
                    });

                    // Here zero changes is treated as an error, unlike in btnEdit_Click.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException(100, 245, 24, User.Language);
                    }
                    this.msg.Show(this.GetText("装车单保存成功"));
                    // The redirect reloads the page for the same record, so the saved values are
                    // bound again from the database.
                    Response.Redirect("AbroadTransferLoadCar.aspx?UniqueId=" + queryId);
                    this.hfRecordId.Value = queryId.ToString();
                    this.txtOrderNo.Text = "";
                    this.txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Groups the active collect rows of the given transfer ids by TypeId and hands each group
        /// to the handler registered for that type. Handlers only change tracked entities, so the
        /// caller's SaveChanges must write them.
        /// </summary>
        protected void updateTransferDetailStatus(ErpEntities db, IEnumerable<Guid> transferUniqueId)
        {
            var transferDetail = db
                .StockOutCollect2AbroadCardRecords
                .Where(m => m.DeletionStateCode == 0 && transferUniqueId.Contains(m.RecordId))
                .GroupBy(m => m.TypeId)
                .ToList();
            foreach (var group in transferDetail)
            {
                var transferDetailList = group.ToList();
                if (transferDetailList != null && transferDetailList.Count > 0)
                {
                    updateTransferDetailDic[group.Key]?.Invoke(db, transferDetailList);
                }
            }
        }
        /// <summary>
        /// Static table shared by all requests, keyed by collect TypeId: 15 maps to
        /// updateRecordStatusOfLocal and 8 to updateRecordStatusOfDelivery, both instantiated with
        /// bool.
        /// </summary>
        private static IDictionary<byte, Func<ErpEntities, List<StockOutCollect2AbroadCardRecords>, bool>> updateTransferDetailDic = new Dictionary<byte, Func<ErpEntities, List<StockOutCollect2AbroadCardRecords>, bool>>()
        {
            {15,updateRecordStatusOfLocal<bool>},
            {8,updateRecordStatusOfDelivery<bool>}
        };
        /// <summary>
        /// 如果存在门店自提他的状态为"已到库待自提"
        /// </summary>
        /// <param name="transferDetail"></param>
        protected static Tout updateRecordStatusOfLocal<Tout>(ErpEntities db, IEnumerable<StockOutCollect2AbroadCardRecords> transferDetail) where Tout : new()
        {
            // expressNos is a deferred projection over the rows passed in; Contains sends its
            // values into the first query. The extends of the found expresses come in a second
            // query and are matched in memory.
            var expressNos = transferDetail.Select(m => m.BusinessNo);
            var expressList = db.BusinessExpresses.Where(p => expressNos.Contains(p.ExpressNo)).ToList();
            var expressIDs = expressList.Select(m => m.ExpressId);
            var expressExtendList = db.BusinessExpressExtends.Where(p => expressIDs.Contains(p.ExpressId)).ToList();
            expressList.ForEach(M =>
            {
                // Only the first extend per ExpressId is used; an express without an extend falls
                // to status 15.
                BusinessExpressExtend tempExtend = expressExtendList.FirstOrDefault(m => m.ExpressId == M.ExpressId);
                if (tempExtend != null && tempExtend.PickupMethodId == 2)//门店自提的更改物流状态
                {
                    M.ExpressStatuId = 20;//状态修改为已到库待自提
                }
                else
                    M.ExpressStatuId = 15;//已到中转仓
            });
            // The value is boxed to reach Tout, so only Tout = bool works; any other type fails
            // with InvalidCastException.
            return (Tout)(object)true;
        }
        protected static Tout updateRecordStatusOfDelivery<Tout>(ErpEntities db, IEnumerable<StockOutCollect2AbroadCardRecords> transferDetail) where Tout : new()
        {
            return default(Tout);
        }

        /// <summary>
        /// Confirms arrival: moves the record from status 2 to 3 and stamps every order linked
        /// through an active detail.
        /// </summary>
        protected void btnSure_Click(object sender, EventArgs e)
        {
            #region 确认发货

            Guid id;
            try
            {
                id = Guid.Parse(Request.QueryString["UniqueId"]);
                using (ErpEntities db = new ErpEntities())
                {
                    var mainModel = db.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == id);
                    if (mainModel == null) throw new MellatecException(100, 245, 33, User.Language);
                    // Only a shipped record (status 2) can be confirmed.
                    if (mainModel.StatuId != 2) throw new MellatecException(100, 245, 34, User.Language);
                    //当前时间
                    var currentDateTime = DateTime.Now;
                    //修改发货的时候，单号装车单明细也要和装车单同步改变
                    mainModel.StatuId = 3;
                    // DeliveryOn is overwritten with the server time of confirmation, replacing
                    // the time entered at shipping.
                    mainModel.DeliveryById = this.User.UserId;
                    mainModel.DeliveryByName = this.User.NativeName;
                    mainModel.DeliveryOn = currentDateTime;

                    // The same deferred subquery as in btnEdit_Click, limited to active details.
                    var detailList = db.AbroadTransferLoadCarDetails.Where(m => m.RecordUniqueId == mainModel.UniqueId && m.DeletionStateCode == 0).Select(m => m.BusinessUniqueId);

                    var list = db.AbroadStockOutCardRecords.Where(m => detailList.Contains(m.UniqueId)).ToList();
                    list.ForEach(M =>
                    {
                        M.CheckedOn = currentDateTime;
                        M.CheckedByName = User.NativeName;
                        M.StatuId = 3;
                        // The user name and a fixed text are appended to Remark without a
                        // separator; a null Remark counts as empty in the concatenation.
                        M.Remark = M.Remark + User.NativeName + "操作确认到货";
                    });

                    // As in btnEdit_Click, no message is shown when SaveChanges reports no change.
                    if (db.SaveChanges() > 0)
                    {
                        BindOrderList();
                        msg.Show(this.GetText("确认发货成功"), MessageBox.Style.Sucess);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

            #endregion
        }
    }
}
