/*
 * Lists transnational delivery orders for a warehouse and lets staff move the checked ones into
 * picking. Page_Load checks the user's right and, on the first request, fills the warehouse list
 * before the other lists, because the storage list, the picker and deliverer lists, and every
 * later search read ddlWarehouse.SelectedValue. Searching or paging goes through BindData and
 * GetList. GetList runs a stored procedure, maps each row to DeliverExpress and adds a timeout
 * stage taken from the orders' operation records; rptList_ItemDataBound then decides which row
 * controls show. The two batch buttons walk the repeater's checked boxes, change those orders and
 * add operation records in one ErpEntities context, save once and rebind the first page.
 */
using Loda.Framework.Rabbit;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Mellatec.Cache.Contracts;
using DictionaryType = Mellatec.Api.Enums.Base_Dictionary;
using TransnationalOrderOperationTypes = PelbeRex.Wms.Core.AbroadOrderOperatRecordType;
using TransnationalExpressOrderStatu = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using TransnationalExpressOrderPickUpType = Mellatec.Api.Enums.TransnationalPickUpType;
using TransnationalExpressOrderPickupingOrderStatu = PelbeRex.Wms.Core.PickingHandOverOrderStaus;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryExpressList : MemberPage
    {
        protected PageTitle ptTitle;
        protected MessageBox msg;
        protected TextBox txtCustomerCode;
        protected TextBox txtOrderNo;
        protected TextBox txtMobile;
        protected DropDownList ddlStatuId;
        protected RadioButtonList rblPickUpType;
        protected DropDownList ddlStorage;
        protected RadioButtonList rblIsPrint;
        protected RadioButtonList rblAdvance;
        protected Mellatec.Web.UI.WebControls.Button btnSearch;
        protected Mellatec.Web.UI.WebControls.Button btnExpress;
        protected DropDownList ddlPickUp;
        protected DropDownList ddlPaiSong;
        protected DropDownList ddlWarehouse;
        protected DateTimePicker dpFromTime;
        protected DateTimePicker dpToTime;
        protected DictionaryRadios rblTypeId;
        protected System.Web.UI.WebControls.Button btnBatchPickGoods;
        protected System.Web.UI.HtmlControls.HtmlGenericControl div_dis;
        protected RadioButtonList rblPrintType;
        protected Mellatec.Web.UI.WebControls.Button btnSavePicking;
        protected Repeater rptList;
        /// <summary>
        /// hfUserId and hfName are refilled from the current user on every request, postbacks
        /// included, in Page_Load.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfUserId;
        protected System.Web.UI.WebControls.HiddenField hfName;
        /// <summary>
        /// GetList clears hfDistrictName unless pickup type "1" and a storage are both selected;
        /// btnSavePicking copies its value into the hand-over's Remark.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfDistrictName;
        protected Pager Pager1;
        protected RadioButtonList ddlDateType;
        protected DropDownList ddlServiceType;
        protected DropDownList ddlReturnNum;
        

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("配送服务列表");
                btnSearch.Text = GetText("搜索");
                btnExpress.Text = GetText("录入快递单");
                hfUserId.Value= this.User.UserId.ToString();
                hfName.Value = this.User.NativeName;


                // The right check runs before any binding, so a user without it gets no lists; any
                // exception it raises is shown through msg by the catch below.
                this.CheckRight(45); //配送列表

                // The lists are bound only on the first request and keep their selections through
                // view state afterwards. No order list is loaded here, so rptList stays empty
                // until a search or a page change.
                if (!IsPostBack)
                {
                    // The date range defaults to the last month up to now; GetList passes it as
                    // @StartDate and @EndDate.
                    dpFromTime.DateTime = DateTime.Now.AddMonths(-1);
                    dpToTime.DateTime = DateTime.Now;

                    //查询仓库
                    BindWarehouse();
                    // These three binders parse ddlWarehouse.SelectedValue, so they must run after
                    // BindWarehouse. If the warehouse list is empty, SelectedValue is "" and the
                    // parse throws, and the catch shows the error.
                    BindStorage();
                    BindPickUpQC();
                    BindPaisongQC();

                    // Sets the status filter and its default selection; it does not depend on the
                    // warehouse.
                    BindGetDeliveryStatus();
                    

                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindWarehouse()
        {
            List<Mellatec.Api.Domain.Warehouse> ws = new List<Mellatec.Api.Domain.Warehouse>();
            // Starts from the warehouses the cache service returns for the current user, keeps
            // only those with IsAbroad set and orders them by SortOrder.
            ws = Mellatec.Kernel.GetService<ICacheService>().GetUserWarehouses();
            ws = ws.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
            // Only users with right 131 get an extra entry with WarehouseId 0 and SortOrder 0. The
            // list is sorted again when bound, so this entry goes ahead of any warehouse with a
            // higher SortOrder.
            if (User.HasRight(131))
            {
                ws.Add(new Mellatec.Api.Domain.Warehouse()
                {
                    WarehouseId = 0,
                    WarehouseName = GetText("请选择"),
                    WarehouseEnName = GetText("请选择"),
                    WarehouseKhName = GetText("请选择"),
                    SortOrder = 0
                });
            }
            // The display column follows the user's language: "EN" uses the English name, "CN" the
            // plain name, and any other value falls back to WarehouseKhName.
            string dataTextField = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWarehouse.DataSource = ws.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = dataTextField;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            // This is the page's DataBind, not the dropdown's, so it binds ddlWarehouse together
            // with every other data-bound expression on the page.
            DataBind();
        }

        private void BindStorage()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // For warehouse 0 the query matches only storages stored with WarehouseId 0.
                int wareId = int.Parse(ddlWarehouse.SelectedValue);
                // Only storages whose DeletionStateCode is 0 are listed, ordered by SortOrder.
                List<Storage> ss = db.Storages.Where(p => p.WarehouseId == wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                // A placeholder with StorageId 0 goes first. GetList treats "0" as no storage
                // chosen when it decides whether div_dis is visible.
                ss.Insert(0, new Storage()
                {
                    StorageCode = "请选择",
                    StorageId = 0
                });
                ddlStorage.DataSource = ss;
                ddlStorage.DataValueField = "StorageId";
                ddlStorage.DataTextField = "StorageCode";
                ddlStorage.DataBind();
            }
        }

        private void BindPickUpQC()
        {
            // The warehouse id is parsed to a long before it is formatted into the SQL text, so
            // only a number can reach the query.
            long wareId = long.Parse(ddlWarehouse.SelectedValue);
            StringBuilder sb = new StringBuilder();
            // Selects active users (DeletionStateCode 0, UserStatusId 3) who are linked to
            // template 1160002130 and to the chosen warehouse, leaving out two fixed user ids.
            // UNION also drops duplicate rows, so a user who matches through several link rows
            // appears once. The added row with id 0 sorts ahead of any positive UserId.
            sb.AppendFormat(@"SELECT b.UserID,b.NativeName FROM PelbeRex_Passport.[SSO].[User2Templates] AS a
                                  INNER JOIN PelbeRex_Passport.[SSO].[Users] AS b ON a.UserId =b.UserID
                                  INNER JOIN PelbeRex_Passport.dbo.User2Warehouses AS c ON b.UserID=c.UserId
                                  WHERE   TemplateId=1160002130 AND b.UserID NOT IN (1090002519,1090000032) AND b.DeletionStateCode=0 AND b.UserStatusId=3 and c.warehouseId={0}
                                UNION  SELECT 0, '请选择'   ORDER BY UserId
                                        ", wareId);
            // The text runs against the Wms database but names the PelbeRex_Passport tables with
            // full three-part names.
            DataTable dt = DB.GetData(sb.ToString(), DB.DataBase.Wms);
            ddlPickUp.DataSource = dt;
            ddlPickUp.DataTextField = "NativeName";
            ddlPickUp.DataValueField = "UserID";
            ddlPickUp.DataBind();
        }

        private void BindPaisongQC()
        {
            long wareId = long.Parse(ddlWarehouse.SelectedValue);
            StringBuilder sb = new StringBuilder();
            // Same query as BindPickUpQC with template 1160002131, and it fills the delivery-staff
            // dropdown instead of the picker dropdown.
            sb.AppendFormat(@"SELECT b.UserID,b.NativeName FROM PelbeRex_Passport.[SSO].[User2Templates] AS a
                                  INNER JOIN PelbeRex_Passport.[SSO].[Users] AS b ON a.UserId =b.UserID
                                  INNER JOIN PelbeRex_Passport.dbo.User2Warehouses AS c ON b.UserID=c.UserId
                                  WHERE   TemplateId=1160002131 AND b.UserID NOT IN (1090002519,1090000032) AND b.DeletionStateCode=0 AND b.UserStatusId=3 and c.warehouseId={0}
                                UNION  SELECT 0, '请选择'   ORDER BY UserId
                                        ", wareId);
            DataTable dt = DB.GetData(sb.ToString(), DB.DataBase.Wms);
            ddlPaiSong.DataSource = dt;
            ddlPaiSong.DataTextField = "NativeName";
            ddlPaiSong.DataValueField = "UserID";
            ddlPaiSong.DataBind();
        }

        private void BindGetDeliveryStatus()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Loads the undeleted dictionary entries of the TransnationalOrderStatu type,
                // ordered by DataIndex. Their Value becomes the @StatuId that GetList sends.
                List<Base_Dictionary> Diclist = db.Base_Dictionary.Where(p => p.Type == (int)DictionaryType.TransnationalOrderStatu && p.DeletionStateCode == 0).OrderBy(p => p.DataIndex).ToList();
                // Adds "全部" with Value 100 as the first option of the status filter.
                Diclist.Insert(0, new Base_Dictionary()
                {
                    CnName = "全部",
                    Value = 100
                });
                ddlStatuId.DataSource = Diclist;
                ddlStatuId.DataTextField = "CnName";
                ddlStatuId.DataValueField = "Value";
                ddlStatuId.DataBind();
                // Selects status 10 by default. If no entry has Value 10, the dropdown throws, and
                // Page_Load's catch shows the error.
                ddlStatuId.SelectedValue = 10.ToString();
            }
        }

        private void BindData(int pageIndex)
        {
            // Uses the pager's current PageSize. GetList also sets Pager1.TotalRecords, so the
            // pager's total changes whenever a page is bound.
            List<DeliverExpress> list = GetList(pageIndex, Pager1.PageSize);
            rptList.DataSource = list;
            rptList.DataBind();
        }

        
        private List<DeliverExpress> GetList(int pageIndex, int pageSize)
        {
            using (ErpEntities db = new ErpEntities())
            {
                
                string wareId = this.ddlWarehouse.SelectedValue;
                string orderNo = txtOrderNo.Text.Trim();
                string customerCode = txtCustomerCode.Text.Trim();

                string pickUpTypeId = rblPickUpType.SelectedValue;
                // The district panel shows only when pickup type "1" is chosen and a real storage
                // is selected (StorageId other than the "0" placeholder). Otherwise the hidden
                // district name is cleared, so a later btnSavePicking writes an empty Remark.
                if (pickUpTypeId == ((byte)1).ToString() && ddlStorage.SelectedValue != "0")
                {
                    div_dis.Visible = true;
                }
                else
                {
                    hfDistrictName.Value = "";
                    div_dis.Visible = false;
                }
                SqlParameter[] parameters = {
                        new SqlParameter("@PageSize",pageSize),
                        new SqlParameter("@PageIndex",pageIndex>0?pageIndex+1:1),
                        new SqlParameter("@WarehouseId",wareId),
                        new SqlParameter("@OrderNo",orderNo),
                        new SqlParameter("@StatuId",ddlStatuId.SelectedValue),
                        new SqlParameter("@CustomerCode",customerCode),
                        new SqlParameter("@PickUpTypeId",rblPickUpType.SelectedValue),
                        new SqlParameter("@IsPrint",rblIsPrint.SelectedValue),
                        new SqlParameter("@ServiceTypeId",ddlServiceType.SelectedValue),
                        new SqlParameter("@Mobile",txtMobile.Text.Trim()),
                        new SqlParameter("@StartDate",dpFromTime.DateTime),
                        new SqlParameter("@EndDate",dpToTime.DateTime),
                        new SqlParameter("@PickUper",ddlPickUp.SelectedValue),
                        new SqlParameter("@PaiSonger",ddlPaiSong.SelectedValue),
                        new SqlParameter("@DateTypeId",ddlDateType.SelectedValue),
                        new SqlParameter("@IsAdvance",rblAdvance.SelectedValue),
                        new SqlParameter("@StorageId",ddlStorage.SelectedValue),
                        new SqlParameter("@FreightType",rblTypeId.SelectedId),
                        new SqlParameter("@ReturnNum",ddlReturnNum.SelectedValue)
                    };
                // The procedure must return two tables: the page of rows first, then a table whose
                // first cell holds the total row count.
                DataSet ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetDeliveryExpressList_New", parameters);
                List<DeliverExpress> list = new List<DeliverExpress>();

                DataTable dt = ds.Tables[0];
                DateTime? nullTime = null;
                decimal? nullDe = null;
                // Reads the total from the second table. If that table has no rows, this line
                // throws before any row is mapped.
                Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                foreach (DataRowView rv in dt.DefaultView)
                {
                    // Only rows with more than one column are mapped; a single-column row is
                    // skipped.
                    if (rv.Row.ItemArray.Count() > 1)
                    {
                        // Nullable columns come back as DBNull, whose ToString() is "". The
                        // ternaries below turn "" into null. CreatedOn, the ids, StatuId,
                        // PickUpTypeId, BoxQcs and RemindCount are parsed directly, so an empty
                        // value in any of them throws.
                        DeliverExpress de = new DeliverExpress()
                        {
                            Name = rv["ReceiverName"].ToString(),
                            ExpressNo = rv["ExpressNo"].ToString(),
                            SerialNo = rv["SerialNo"].ToString(),
                            CompanyName = rv["CompanyName"].ToString(),
                            Address = rv["Address"].ToString(),
                            Mobile = rv["Mobile"].ToString(),
                            CustomerCode = rv["CustomerCode"].ToString(),
                            CreatedOn = DateTime.Parse(rv["CreatedOn"].ToString()),
                            PrintedOn = !string.IsNullOrEmpty(rv["PrintedOn"].ToString()) ? DateTime.Parse(rv["PrintedOn"].ToString()) : nullTime,
                            StockOutOn = !string.IsNullOrEmpty(rv["StockOutOn"].ToString()) ? DateTime.Parse(rv["StockOutOn"].ToString()) : nullTime,
                            ID = long.Parse(rv["TransnationalId"].ToString()),
                            StatuId = byte.Parse(rv["StatuId"].ToString()),
                            PickTypeId = byte.Parse(rv["PickUpTypeId"].ToString()),
                            StatuName = rv["StatuName"].ToString(),
                            Freight = !string.IsNullOrEmpty(rv["ActualCustomerAbroadFreight"].ToString()) ? decimal.Parse(rv["ActualCustomerAbroadFreight"].ToString()) : nullDe, //未清关时没有运费
                            PickUpType = rv["PickUpType"].ToString(),
                            IsPrint = rv["IsPrint"].ToString(),
                            IsAdvance = rv["IsAdvance"].ToString(),
                            BoxQcs = int.Parse(rv["BoxQcs"].ToString()),
                            PickPerson = rv["拣货员"].ToString(),
                            ReleasePerson = rv["派件员"].ToString(),
                            Provice = rv["Provice"].ToString(),
                            RemindCount = int.Parse(rv["RemindCount"].ToString()),
                            LastRemindTime = !string.IsNullOrEmpty(rv["LastRemindTime"].ToString()) ? DateTime.Parse(rv["LastRemindTime"].ToString()) : nullTime,
                            PackageType = rv["PackageType"].ToString(),
                            TargetWarehouseName = rv["TargetWarehouseName"].ToString()
                        };
                        list.Add(de);
                    }

                }

                // All operation records for the orders on this page are fetched in one query and
                // then searched in memory for each order.
                var idlist = list.Select(x => x.ID).Distinct().ToList();
                var history = db.TransnationalOrderOperationRecords.Where(x => idlist.Contains(x.TransnationalId)).ToList();
                foreach (var item in list)
                {
                    // Each stage takes the first matching record in the order the query returned
                    // them. A Packing or RePacking record counts as packed.
                    var operation = history.Where(x => x.TransnationalId == item.ID && (x.TypeId == (byte)TransnationalOrderOperationTypes.Packing || x.TypeId == (byte)TransnationalOrderOperationTypes.RePacking)).FirstOrDefault();
                    var loadingRecord = history.Where(x => x.TransnationalId == item.ID && (x.TypeId == (byte)TransnationalOrderOperationTypes.LoadingDone)).FirstOrDefault();
                    var deliveryRecord = history.Where(x => x.TransnationalId == item.ID && (x.TypeId == (byte)TransnationalOrderOperationTypes.StartDelivery)).FirstOrDefault();

                    // The timeout checks run in stage order, and only the first missing stage is
                    // checked: no packing record means a picking timeout, packed but not loaded
                    // means a loading timeout, and loaded but not started means a delivery
                    // timeout. Once a StartDelivery record exists, neither timeout field is set.
                    if (operation == null)
                    {
                        // For orders whose IsAdvance text is "√", picking time is measured from
                        // the latest ReceivedOn among the stock-out boxes joined to the order's
                        // items. This runs one extra query per order.
                        if (item.IsAdvance == "√")
                        {
                            var sob = (from a in db.TransnationalExpressOrderItems
                                       join b in db.StockOutBoxes
                                       on a.BoxId equals b.BoxId
                                       where a.TransnationalId == item.ID
                                       select b.ReceivedOn).OrderByDescending(x => x.Value).FirstOrDefault();
                            // With no boxes, or no received time, the order gets no timeout;
                            // DateTime.MinValue is treated the same way.
                            if (sob.HasValue)
                            {
                                if (sob.Value != DateTime.MinValue)
                                {
                                    var hopt = (DateTime.Now - sob.Value).TotalHours;
                                    // The limit is more than 4 hours. For example, boxes received
                                    // 5.5 hours ago give TimeoutTime "5.50", and exactly 4.00
                                    // hours gives no timeout.
                                    if (hopt > 4)
                                    {
                                        item.TimeoutType = "拣货超时";
                                        item.TimeoutTime = hopt.ToString("0.00");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Orders that are not advance are measured from their CreatedOn
                            // instead.
                            var hopt = (DateTime.Now - item.CreatedOn).TotalHours;
                            if (hopt > 4)
                            {
                                item.TimeoutType = "拣货超时";
                                item.TimeoutTime = hopt.ToString("0.00");
                            }
                        }
                    }
                    else if (loadingRecord == null)
                    {
                        // The loading timeout is measured from the time of the packing record
                        // found above.
                        var hopt = (DateTime.Now - operation.OperationTime).TotalHours;
                        if (hopt > 4)
                        {
                            item.TimeoutType = "装车超时";
                            item.TimeoutTime = hopt.ToString("0.00");
                        }
                    }
                    else if (deliveryRecord == null)
                    {
                        // The delivery timeout is measured from the time of the LoadingDone
                        // record.
                        var hopt = (DateTime.Now - loadingRecord.OperationTime).TotalHours;
                        if (hopt > 4)
                        {
                            item.TimeoutType = "派送超时";
                            item.TimeoutTime = hopt.ToString("0.00");
                        }
                    }

                }
                return list;
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager's own index goes to BindData, and GetList converts it for the procedure.
            BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search always starts again from page index 0, whatever page was showing.
                BindData(0);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one does not show the error through msg. It
                // throws a new exception that carries only the message.
                throw new Exception(ex.Message);
            }
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no DataItem, so only item and alternating
            // item rows are processed.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var model = e.Item.DataItem as DeliverExpress;
                var lbnPickUp = (LinkButton)e.Item.FindControl("lbnPickUp");
                var lbnTurnPei = (LinkButton)e.Item.FindControl("lbnTurnPei");
                var cb = (System.Web.UI.HtmlControls.HtmlInputCheckBox)e.Item.FindControl("cb");
                // All three controls are hidden first and shown again only for orders in Ready
                // status. Rows in any other status therefore cannot be checked for the batch
                // buttons.
                lbnPickUp.Visible = false;
                lbnTurnPei.Visible = false;
                cb.Visible = false;
                if (model.StatuId == (byte)TransnationalExpressOrderStatu.Ready)//待拣货
                {
                    cb.Visible = true;
                    lbnPickUp.Visible = true;
                    // For pickup type 1, an order that already has PrintedOn keeps its pick link
                    // but loses the checkbox. This keeps the batch buttons from picking or
                    // printing it again.
                    if (model.PickTypeId == 1)
                    {
                        if (model.PrintedOn.HasValue)//已经打印的，不让重复批量点击拣货
                        {
                            cb.Visible = false;
                        }
                    }
                    // The extra link lbnTurnPei appears only on Ready orders whose pickup type is
                    // Outlets.
                    if (model.PickTypeId == (byte)TransnationalExpressOrderPickUpType.Outlets)
                    {
                        lbnTurnPei.Visible = true;
                    }

                }

            }
        }

        protected void btnExpress_Click(object sender, EventArgs e)
        {
            try
            {
                // Response.Redirect ends the request by throwing ThreadAbortException, and the
                // catch below receives it.
                Response.Redirect("DeliveryServiceExpress.aspx");
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnBatchPickGoods_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // All checked rows are changed in the same context and saved only once at the
                    // end. If any row throws, SaveChanges is never reached and no row is saved.
                    foreach (var item in rptList.Items)
                    {
                        // The checkbox's Value holds the TransnationalId, which is parsed back to
                        // a long.
                        var cb = (item as RepeaterItem).FindControl("cb") as System.Web.UI.HtmlControls.HtmlInputCheckBox;
                        if (cb.Checked)
                        {
                            var id = long.Parse(cb.Value);
                            var delivery = db.TransnationalExpressOrders.Where(p => p.TransnationalId == id).FirstOrDefault();
                            if (delivery == null)
                            {
                                throw new Exception("未找到单号");
                            }
                            // The status is checked again against the database, so an order whose
                            // status changed after the list was shown is refused.
                            if (delivery.StatuId != (byte)TransnationalExpressOrderStatu.Ready)
                            {
                                throw new Exception("只有等待拣货的配送单才能操作");
                            }
                            // Orders move to status 11, or to status 14 when their pickup type is
                            // Outlets. The operation record stores the same number as its TypeId.
                            byte statusId = 11;
                            if (delivery.PickUpTypeId == (byte)TransnationalExpressOrderPickUpType.Outlets)
                            {
                                statusId = 14;
                            }
                            delivery.StatuId = statusId;
                            //添加操作记录
                            TransnationalOrderOperationRecord record = new TransnationalOrderOperationRecord();
                            record.UniqueId = Guid.NewGuid();
                            record.TransnationalId = delivery.TransnationalId;
                            record.TypeId = statusId;
                            record.OperationTime = DateTime.Now;
                            record.OperationById = User.UserId;
                            record.OperationByName = User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(record);
                        }
                    }
                    // With nothing checked there is nothing to save, SaveChanges returns 0 and the
                    // user sees "拣货失败". After a successful save the list reloads from the first
                    // page.
                    if (db.SaveChanges() > 0)
                    {
                        BindData(0);
                    }
                    else
                    {
                        throw new Exception("拣货失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnSavePicking_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The hand-over is created for the warehouse that is currently selected, not
                    // for each order's own warehouse.
                    int wareId = int.Parse(ddlWarehouse.SelectedValue);
                    var dao = new TransnationalOrder2PickingHandOvers();
                    dao.UniqueId = Guid.NewGuid();
                    // The hand-over's SerialNo comes from the "PickingHandOvers" sequence.
                    dao.SerialNo = DB.GetSequenceNo<string>("PickingHandOvers", "SerialNo");
                    dao.WarehouseId = wareId;
                    // Every hand-over starts in the Ready status of the PickingHandOverOrderStaus
                    // enum.
                    dao.StatuId = (byte)TransnationalExpressOrderPickupingOrderStatu.Ready;
                    dao.CreatedOn = DateTime.Now;
                    dao.CreatedByName = User.NativeName;
                    dao.CreatedById = User.UserId;
                    dao.ModifiedOn = DateTime.Now;
                    dao.ModifiedByName = User.NativeName;
                    dao.ModifiedById = User.UserId;
                    // The district remark comes from the hidden field, which GetList clears unless
                    // pickup type 1 and a storage were both selected.
                    dao.Remark = hfDistrictName.Value;
                    db.TransnationalOrder2PickingHandOvers.AddObject(dao);
                    List<long> delIds = new List<long>();
                    foreach (var item in rptList.Items)
                    {
                        var cb = (item as RepeaterItem).FindControl("cb") as System.Web.UI.HtmlControls.HtmlInputCheckBox;
                        if (cb.Checked)
                        {
                            var id = long.Parse(cb.Value);
                            var delivery = db.TransnationalExpressOrders.Where(p => p.TransnationalId == id).FirstOrDefault();
                            if (delivery == null)
                            {
                                throw new Exception("未找到单号");
                            }
                            if (delivery.StatuId != (byte)TransnationalExpressOrderStatu.Ready)
                            {
                                throw new Exception("只有等待拣货的配送单才能操作");
                            }
                            // delIds collects the distinct order ids; it stays empty when no
                            // order is checked.
                            if (!delIds.Contains(delivery.TransnationalId))
                            {
                                delIds.Add(delivery.TransnationalId);
                            }
                            // Setting PrintedOn is also what later hides this order's checkbox in
                            // rptList_ItemDataBound when its pickup type is 1.
                            delivery.PrintedById = User.UserId;
                            delivery.PrintedByName = User.NativeName;
                            delivery.PrintedOn = DateTime.Now;
                            delivery.ModifiedById = User.UserId;
                            delivery.ModifiedByName = User.NativeName;
                            delivery.ModifiedOn = DateTime.Now;
                            //添加操作记录
                            TransnationalOrderOperationRecord record = new TransnationalOrderOperationRecord();
                            record.UniqueId = Guid.NewGuid();
                            record.TransnationalId = delivery.TransnationalId;
                            record.TypeId = (byte)TransnationalOrderOperationTypes.Printing;//打印
                            record.OperationTime = DateTime.Now;
                            record.OperationById = User.UserId;
                            record.OperationByName = User.NativeName;
                            // BusinessId links each printing record to the new hand-over through
                            // its UniqueId.
                            record.BusinessId = dao.UniqueId;
                            db.TransnationalOrderOperationRecords.AddObject(record);
                        }
                    }
                    // The hand-over is always pending, so SaveChanges alone would be above 0 even
                    // with no box checked. An empty selection is therefore reported as a failure.
                    if (delIds.Count > 0 && db.SaveChanges() > 0)
                    {
                        // The name is JavaScript-encoded because it is placed inside single-quoted
                        // string literals in the script below.
                        string userName = System.Web.HttpUtility.JavaScriptStringEncode(User.NativeName);
                        long userId = User.UserId;
                        StringBuilder sb = new StringBuilder();
                        sb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // Print type "1" calls print_2020, and any other value calls print_2022.
                        // Both get the user id, the encoded name and the hand-over's UniqueId.
                        if (rblPrintType.SelectedValue == "1")
                        {
                            sb.Append("print_2020('" + userId.ToString() + "','" + userName + "','" + dao.UniqueId.ToString() + "');");
                        }
                        else
                        {
                            sb.Append("print_2022('" + userId.ToString() + "','" + userName + "','" + dao.UniqueId.ToString() + "');");
                        }
                        sb.Append("</script>");
                        // A new Guid is used as the script key each time, so the print script is
                        // always registered and runs when the page loads again.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sb.ToString());
                        BindData(0);
                    }
                    else
                    {
                        // This also covers the case of no checked rows. Because of the && in the
                        // condition, SaveChanges is never called then, so the hand-over is not
                        // written.
                        throw new Exception("拣货失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// The storage list and the picker and delivery staff lists are rebound here for the
        /// selected warehouse.
        /// </summary>
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the three filter lists are rebound; the order list keeps showing the previous
            // results until the next search.
            BindStorage();
            BindPickUpQC();
            BindPaisongQC();
        }
    }
}
