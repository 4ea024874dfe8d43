/*
 * Builds a packing page for an overseas warehouse. It puts either a set of stock-out orders or a
 * set of stock-in rows into one box, which is either a new box or an existing one chosen by serial
 * number. Page_Load reads the comma-terminated id lists from the query string and binds the lookup
 * lists and the order repeaters on the first load. The Bind methods also store the warehouse,
 * target warehouse, customer and stock-out ids in hidden fields, and the two save handlers read
 * them back on postback. Each save handler checks the form and creates or updates a StockOutBox.
 * It links the stock-in rows to that box, updates the stock-out order status, saves once, then may
 * create a fee and registers a label-print script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using static Mellatec.Web.UI.WebControls.MessageBox;
using Style = Mellatec.Web.UI.WebControls.MessageBox.Style;
using PackageSourceType = Mellatec.Api.Enums.PackageSources;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// 海外仓，装箱
    /// </summary>
    public partial class AbroadCollectBoxEdit : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// 页面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Fixed page identifiers; PageId is later passed to every trace entry so entries
                // from this page can be grouped.
                this.IssueId = 756;
                btSaveBoxIn.Text = GetText("装箱");
                btSaveBoxOut.Text = GetText("装箱");
                title.Title = GetText("装箱");

                // The cost row starts hidden and is only shown again by BoxType_IndexChanged when
                // the air box type is picked.
                display.Visible = false;  //隐藏箱子费用栏
                PageId = Guid.Parse("5ED0E640-0BFD-4BB2-9C63-A47A3EF24183");  //装箱页面ID

                // Both lists arrive with a trailing comma, e.g. "12,15," becomes "12,15" here; a
                // value with no comma gives LastIndexOf -1, Remove throws, and the catch below
                // shows the exception through msg.
                string stockOutOrders = Request.QueryString["stockOut"];
                if (stockOutOrders != null)
                {
                    stockOutOrders = stockOutOrders.Remove(stockOutOrders.LastIndexOf(','), 1); //出库
                }

                string stockInOrders = Request.QueryString["stockIn"];
                if (stockInOrders != null)
                {
                    stockInOrders = stockInOrders.Remove(stockInOrders.LastIndexOf(','), 1); //入库
                }

                // The query strings are trimmed on every request, but controls are bound only on
                // the first load so that postbacks keep the user's selections from view state.
                if (!IsPostBack)
                {
                    // When stock-out ids are given, the stock-in repeater and its button are
                    // hidden, and the reverse below; if both are given both sets are hidden and
                    // both are bound.
                    if (stockOutOrders != null)
                    {
                        rptStockInList.Visible = false;
                        btSaveBoxIn.Visible = false;
                    }

                    if (stockInOrders != null)
                    {
                        rptList.Visible = false;
                        btSaveBoxOut.Visible = false;
                    }
                    // Category lists must be bound before BindStockOut/BindStockIn, because those
                    // methods preselect a category and subcategory and need the items to exist.
                    BindCata();
                    BindSubCata();
                    BindCommon();
                    BindCurrency();
                    if (stockOutOrders != null)
                    {
                        BindStockOut(stockOutOrders);
                    }
                    if (stockInOrders != null)
                    {
                        BindStockIn(stockInOrders);
                    }
                    // Default box type is selected after all binding so nothing below overwrites
                    // it.
                    rblBoxType.SelectedValue = "5";
                }

                using (var db = new ErpEntities())
                {
                    // The box picker link is shown only if at least one undeleted box with status
                    // value 10 exists; otherwise there is nothing to choose and a new box is
                    // always created.
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.DeletionStateCode == 0 && p.InStockStatusId == 10);
                    if (box == null)
                    {
                        choseBox.Visible = false;
                    }
                }
            }

            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定出库单详情
        /// </summary>
        public void BindStockOut(string str)
        {
            // Each comma-separated part must be a valid long; long.Parse throws on an empty or
            // non-numeric part, which Page_Load's catch reports.
            List<string> stockOrderId = str.Split(',').ToList();

            List<long> ids = new List<long>();

            stockOrderId.ForEach(o => { ids.Add(long.Parse(o)); });

            using (var db = new ErpEntities())
            {
                List<StockOutOrder> data = db.StockOutOrders.Where(o => ids.Contains(o.StockOutOrderId)).ToList();

                // Warehouse, target warehouse, customer and ids are all taken from the first
                // matched order only, and saved in hidden fields for the save handlers; an empty
                // result makes FirstOrDefault return null and the property access throws.
                int warehouseId = data.FirstOrDefault().WarehouseId;
                hfWarehouseId.Value = warehouseId.ToString();

                hfTargetWarehouseId.Value = data.FirstOrDefault().TargetWarehouseId.ToString();

                hfCustomerCode.Value = data.FirstOrDefault().CustomerCode;

                hfStockOutOrderId.Value = data.FirstOrDefault().StockOutOrderId.ToString();

                hfStockOutUniqueId.Value = data.FirstOrDefault().UniqueId.ToString();

                // Looks for any stock-in row of these orders carrying a category code, to
                // preselect the customs category for the box.
                var stockIn = db.StockInOrders.FirstOrDefault(p => p.StockOutOrderId.HasValue && ids.Contains(p.StockOutOrderId.Value) && !string.IsNullOrEmpty(p.E3CataCode));

                if (stockIn != null)
                {
                    // The stock-in E3CataCode value is matched against E3SubCataCode, so the
                    // stored value is treated as a subcategory code; the parent E3CataCode of that
                    // subcategory is then selected.
                    var sub = db.E3SubCategories.FirstOrDefault(p => p.E3SubCataCode == stockIn.E3CataCode);
                    if (sub != null)
                    {
                        ddlCata.SelectedValue = sub.E3CataCode;
                        // The subcategory list is rebound after changing ddlCata so that the
                        // subcategory value selected on the next line is present in the list.
                        BindSubCata();
                        ddlSubCata.SelectedValue = sub.E3SubCataCode;
                    }
                }

                // Only the first order's status is checked: if it is already boxed, the save
                // button is hidden so the same orders are not packed twice.
                if (data.FirstOrDefault().BoxUpStatuId == 3)  //出库单状态是已装箱
                {
                    btSaveBoxOut.Visible = false;
                }

                // The repeater items carry each order's id and ModifiedOn, which
                // btSaveBoxOut_Click reads back for its concurrency check.
                rptList.DataSource = data;
                rptList.DataBind();
            }
        }

        /// <summary>
        /// 绑定入库单详情
        /// </summary>
        public void BindStockIn(string str)
        {
            List<string> stockOrderId = str.Split(',').ToList();

            List<long> ids = new List<long>();

            stockOrderId.ForEach(o => { ids.Add(long.Parse(o)); });

            using (var db = new ErpEntities())
            {
                List<StockInOrder> data = db.StockInOrders.Where(o => ids.Contains(o.StockInOrderId)).ToList();

                // The stock-out order is taken from the first stock-in row, so all listed rows are
                // expected to belong to one stock-out order.
                var stockOutId = data.FirstOrDefault().StockOutOrderId;

                // Same category preselection as in BindStockOut, but using the first listed
                // stock-in row that has a code.
                var stockIn = data.FirstOrDefault(p => !string.IsNullOrEmpty(p.E3CataCode));

                if (stockIn != null)
                {
                    var sub = db.E3SubCategories.FirstOrDefault(p => p.E3SubCataCode == stockIn.E3CataCode);
                    if (sub != null)
                    {
                        ddlCata.SelectedValue = sub.E3CataCode;
                        BindSubCata();
                        ddlSubCata.SelectedValue = sub.E3SubCataCode;
                    }
                }

                var stockOut = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == stockOutId);

                // Only the first row's BoxId is checked; if it is already set, the save button is
                // hidden.
                if (data.FirstOrDefault().BoxId != null)  //入库单已装箱
                {
                    btSaveBoxIn.Visible = false;
                }

                // Warehouse and stock-out ids come from the parent stock-out order, while the
                // customer code comes from the first stock-in row.
                hfStockOutOrderId.Value = stockOut.StockOutOrderId.ToString();

                hfStockOutUniqueId.Value = stockOut.UniqueId.ToString();

                hfWarehouseId.Value = stockOut.WarehouseId.ToString();

                hfTargetWarehouseId.Value = stockOut.TargetWarehouseId.ToString();

                hfCustomerCode.Value = data.FirstOrDefault().CustomerCode;

                // Each repeater row carries the stock-in id and ModifiedOn that btSaveBoxIn_Click
                // uses to detect rows changed since the page was bound.
                rptStockInList.DataSource = data;
                rptStockInList.DataBind();
            }
        }

        /// <summary>
        /// 绑定币种
        /// </summary>
        private void BindCurrency()
        {
            var service = Kernel.GetService<IBasicService>();

            List<Mellatec.Api.Domain.Currency> data = service.GetCurrencies("zh-cn");
            // A placeholder with code "0" is put first; the save handlers treat "0" as "no
            // currency chosen".
            data.Insert(0, new Mellatec.Api.Domain.Currency { Name = "请选择", Code = "0" });

            ddlCurrency.DataTextField = "Name";
            ddlCurrency.DataValueField = "Code";
            ddlCurrency.DataSource = data;
            ddlCurrency.DataBind();
        }

        protected void btSaveBoxOut_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                using (var db = new ErpEntities())
                {
                    var finService = Kernel.GetService<IFinanceService>();

                    // An empty serial means "create a new box"; a non-empty serial selects an
                    // existing box by its BoxSerialNo.
                    string BoxSerialNo = hfBoxSerial.Value;

                    long boxID = 0;

                    string customerOrderNo = null;

                    decimal boxWeight = 0;

                    decimal boxVolume = 0;

                    decimal boxCost = 0;

                    bool IsBrand = cbIsBrand.Checked;

                    byte BoxTypeId = rblBoxType.SelectedId;

                    byte? CommonModeId = null;

                    string sub = null;

                    // Validation runs in a fixed order and stops at the first failure with a
                    // client message: quality, customs subcategory, weight, volume, cost/currency,
                    // then weight against volume.
                    if (!string.IsNullOrEmpty(ddlCommonMode.SelectedValue))
                    {
                        // byte.Parse requires the CommonMode ID bound in BindCommon to be within
                        // 0–255; larger or non-numeric values throw and are reported by the catch
                        // as a generic failure.
                        CommonModeId = byte.Parse(ddlCommonMode.SelectedValue);
                    }
                    else
                    {
                        PageScriptHelper.Show(this, "请选择品质");
                        return;
                    }

                    // A typed subcategory name takes priority over the dropdown; only when no name
                    // is typed must a real subcategory (not "0") be selected.
                    if (string.IsNullOrEmpty(txtSubCataName.Text.Trim()))
                    {
                        if (ddlSubCata.SelectedValue == "0")
                        {
                            Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "请选择海关类目");
                            return;
                        }
                    }
                    else
                    {
                        sub = txtSubCataName.Text.Trim();
                    }

                    //箱子重量
                    if (!string.IsNullOrEmpty(txtBoxWeight.Text.Trim()))
                    {
                        // decimal.Parse throws on text such as "1,2,3" or letters; the exception
                        // lands in the outer catch with the generic failure message.
                        boxWeight = decimal.Parse(txtBoxWeight.Text.Trim());
                    }
                    else
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "箱子重量不能为空");
                        return;
                    }

                    //箱子体积
                    if (!string.IsNullOrEmpty(txtBoxVolume.Text.Trim()))
                    {
                        boxVolume = decimal.Parse(txtBoxVolume.Text.Trim());
                    }
                    else
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "箱子体积不能为空");
                        return;
                    }

                    //装箱费用
                    if (!string.IsNullOrEmpty(txtBoxCost.Text.Trim()))
                    {
                        // Cost is optional and stays 0 when left blank.
                        boxCost = decimal.Parse(txtBoxCost.Text.Trim());
                    }

                    // A non-zero cost requires a currency other than the "0" placeholder, e.g.
                    // cost 5 with "请选择" selected is rejected.
                    if (boxCost != 0 && ddlCurrency.SelectedValue == "0")
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "产生装箱费用，请选择币种");
                        return;
                    }

                    // Weight must be strictly greater than volume: weight 10 with volume 10 or 12
                    // is rejected, weight 10 with volume 8 passes.
                    if (boxWeight <= boxVolume)
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "装箱的体积不能比重量大");
                        return;
                    }

                    // The box is marked non-normal when the stock-out order has any stock-in row
                    // whose express order comes from the AbroadStockOut package source.
                    var isNormal = true;
                    if (!string.IsNullOrEmpty(hfStockOutOrderId.Value))
                    {
                        long stockOutOrderId = long.Parse(hfStockOutOrderId.Value);

                        var stechInOrder = db.StockInOrders.FirstOrDefault(p => p.StockOutOrderId == stockOutOrderId && p.ExpressOrder.PackageSourceId == (int)PackageSourceType.AbroadStockOut);
                        if (stechInOrder != null)
                        {
                            isNormal = false;
                        }
                    }

                    StockOutBox box;
                    if (BoxSerialNo == "")  //登记箱子记录
                    {
                        box = new StockOutBox();
                        // New serial numbers come from the database sequence helper for the
                        // StockOutBoxes.BoxSerialNo column.
                        box.BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNo");
                        box.BoxWeight = boxWeight;
                        box.BoxVolume = boxVolume;

                        if (!string.IsNullOrEmpty(hfCustomerCode.Value))
                        {
                            box.CustomerCode = hfCustomerCode.Value;
                        }
                        box.BoxCost = boxCost;

                        // int.Parse needs the hidden warehouse ids filled by BindStockOut; an
                        // empty hidden field throws here and the save fails.
                        box.WarehouseId = int.Parse(hfWarehouseId.Value);
                        box.TargetWarehouseId = int.Parse(hfTargetWarehouseId.Value);
                        box.InStockStatusId = (byte)ExpressOrder.Status.PackingBox;
                        box.CreatedOn = DateTime.Now;
                        box.CreatedById = User.UserId;
                        box.CreatedByName = User.NativeName;
                        box.ModifiedOn = DateTime.Now;
                        box.ModifiedById = User.UserId;
                        box.ModifiedByName = User.NativeName;
                        box.DeletionStateCode = 0;
                        box.UniqueId = Guid.NewGuid();
                        box.IsBrand = IsBrand;
                        box.BoxTypeId = BoxTypeId;
                        // Either the subcategory code or the free-text name is stored, never both;
                        // the other field keeps its previous value.
                        if (string.IsNullOrEmpty(sub))
                        {
                            box.E3SubCataCode = ddlSubCata.SelectedValue;
                        }
                        else
                        {
                            box.E3SubCataName = sub;
                        }
                        box.CommonModeId = CommonModeId.Value;
                        box.IsNormalBox = isNormal;
                        db.StockOutBoxes.AddObject(box);

                        boxID = box.BoxId;
                    }
                    else
                    {
                        // The existing box is loaded by serial number; if none matches, the user
                        // is asked to pick again and nothing is saved.
                        box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == BoxSerialNo);
                        if (box == null)
                        {
                            PageScriptHelper.Show(this, "流水号有问题，请重新选择");
                            return;
                        }

                        // An existing box keeps its customer code if it already has one, and keeps
                        // its warehouses, creation fields and IsNormalBox unchanged.
                        if (string.IsNullOrEmpty(box.CustomerCode))
                        {
                            box.CustomerCode = hfCustomerCode.Value;
                        }
                        box.IsBrand = IsBrand;
                        box.BoxTypeId = BoxTypeId;
                        box.BoxWeight = boxWeight;
                        box.BoxVolume = boxVolume;
                        box.BoxCost = boxCost;
                        box.ModifiedOn = DateTime.Now;
                        box.ModifiedById = User.UserId;
                        box.ModifiedByName = User.NativeName;
                        if (string.IsNullOrEmpty(sub))
                        {
                            box.E3SubCataCode = ddlSubCata.SelectedValue;
                        }
                        else
                        {
                            box.E3SubCataName = sub;
                        }
                        box.CommonModeId = CommonModeId.Value;
                        boxID = box.BoxId;
                    }

                    //出库单箱子
                    int outCount = 0;
                    // outCount counts all stock-in rows found under the listed stock-out orders,
                    // and outCountinOne counts those skipped because they already had a box.
                    int outCountinOne = 0;
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HiddenField hidStockOrderId = (HiddenField)item.FindControl("hidStockOrderId");
                        long stockOutId = long.Parse(hidStockOrderId.Value);

                        Literal litOutModifiedOn = (Literal)item.FindControl("litOutModifiedOn");
                        // The ModifiedOn text rendered when the page was bound is parsed back; the
                        // order is only found if its stored ModifiedOn still equals it, so an
                        // order changed by someone else in the meantime fails the whole save.
                        DateTime ModifiedOn = DateTime.Parse(litOutModifiedOn.Text);

                        var outOrder = db.StockOutOrders.FirstOrDefault(o => o.StockOutOrderId == stockOutId && o.ModifiedOn == ModifiedOn);

                        if (outOrder == null)
                        {
                            throw new Exception("操作失败，信息有误");
                        }

                        // Each listed stock-out order is marked fully boxed and waiting for
                        // outbound, even if some of its rows were already in another box.
                        outOrder.BoxUpStatuId = (byte)StockOutOrder.BoxUpStatus.AlreadyUpBox;  //装箱完毕
                        outOrder.InStockStatusId = (byte)ExpressOrder.Status.ForOutStock;   //状态为待出库
                        outOrder.ModifiedOn = DateTime.Now;
                        outOrder.ModifiedByName = User.NativeName;
                        outOrder.ModifiedById = User.UserId;

                        //订单入库明细
                        var stockIn = db.StockInOrders.Where(o => o.StockOutOrderId == stockOutId).ToList();
                        // An order with no stock-in rows stops the whole save, naming its serial
                        // number in the logged message.
                        if (stockIn.Count() < 1)
                        {
                            throw new Exception("请检查出库单：" + outOrder.StockOutSerialNo + "；是否有详情数据");
                        }
                        outCount += stockIn.Count();
                        foreach (var it in stockIn)  //出库单的订单
                        {
                            var stockInOrders = db.StockInOrders.FirstOrDefault(p => p.StockInOrderId == it.StockInOrderId);
                            // Rows already linked to a box are left untouched and only counted, so
                            // they keep their current box.
                            if (stockInOrders.BoxId != null)
                            {
                                outCountinOne = outCountinOne + 1;
                                continue;
                            }

                            // customerOrderNo keeps the value from the last linked row; it is
                            // later used for the fee and the printed label.
                            customerOrderNo = stockInOrders.CustomerOrderNo;
                            stockInOrders.BoxId = boxID;  //订单入库关联箱子
                            stockInOrders.ModifiedOn = DateTime.Now;
                            stockInOrders.ModifiedById = User.UserId;
                            stockInOrders.ModifiedByName = User.NativeName;
                            stockInOrders.StockOutStatuId = (byte)ExpressOrder.Status.ForOutStock;  //订单入库状态--待出库
                        }

                        Mellatec.Trace.ServerSide.Instance.Info(string.Format($"出库单{outOrder.StockOutSerialNo}已装箱"), pageId: this.PageId, messageId: outOrder.UniqueId, crud: Mellatec.Framework.Trace.CRUD.Update, level: Mellatec.Framework.Trace.Level.Info);
                    }

                    // If nothing new was linked the save is aborted, e.g. 3 rows all already boxed
                    // gives 3 == 3; an empty repeater gives 0 == 0 and is also rejected.
                    if (outCount == outCountinOne)
                    {
                        throw new Exception("创建箱子失败，没有找到相应的入库单，或入库单已经装箱，请检索数据。");
                    }

                    // All changes (box, orders, rows) are written in one SaveChanges call; any
                    // exception before it leaves the database untouched because the context is
                    // disposed unsaved.
                    if (db.SaveChanges() > 0)
                    {
                        if (boxCost > 0)
                        {
                            var orderService = Kernel.GetService<IOrderService>();

                            // The fee is created only after a successful save and only for a
                            // positive cost, always passing the literal currency code "RMB".
                            orderService.CreateFeeTruckByBoxCost(customerOrderNo, boxCost, "RMB");
                        }

                        msg.Show("装箱成功", Style.Success);

                        if (box != null)
                        {
                            StringBuilder me = new StringBuilder();
                            me.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            // Registers a startup script that calls prn1_print with the box
                            // serial, customer code, customer order number, creation date as
                            // yyyy-MM-dd and employee number, each encoded for a single-quoted
                            // JavaScript string.
                            me.Append($"prn1_print('{JsString(box.BoxSerialNo)}','{JsString(box.CustomerCode)}','{JsString(customerOrderNo)}','{box.CreatedOn.ToString("yyyy-MM-dd")}','{JsString(Convert.ToString(User.EmployeeNo))}');");
                            me.Append("</script>");
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), me.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler is traced with its message, while the user only
                // sees a generic failure text.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "操作失败");
            }
        }

        protected void btSaveBoxIn_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                using (var db = new ErpEntities())
                {
                    string BoxSerialNo = hfBoxSerial.Value;

                    string customerOrderNo = null;

                    long boxID = 0;

                    decimal boxWeight = 0;

                    decimal boxVolume = 0;

                    decimal boxCost = 0;

                    bool IsBrand = cbIsBrand.Checked;

                    byte BoxTypeId = rblBoxType.SelectedId;

                    byte? CommonModeId = null;

                    string sub = null;
                    if (!string.IsNullOrEmpty(ddlCommonMode.SelectedValue))
                    {
                        CommonModeId = byte.Parse(ddlCommonMode.SelectedValue);
                    }
                    else
                    {
                        PageScriptHelper.Show(this, "请选择品质");
                        return;
                    }

                    if (string.IsNullOrEmpty(txtSubCataName.Text.Trim()))
                    {
                        if (ddlSubCata.SelectedValue == "0")
                        {
                            Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "请选择海关类目");
                            return;
                        }
                    }
                    else
                    {
                        sub = txtSubCataName.Text.Trim();
                    }

                    //箱子重量
                    if (!string.IsNullOrEmpty(txtBoxWeight.Text.Trim()))
                    {
                        boxWeight = decimal.Parse(txtBoxWeight.Text.Trim());
                    }
                    else
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "箱子重量不能为空");
                        return;
                    }

                    //箱子体积
                    if (!string.IsNullOrEmpty(txtBoxVolume.Text.Trim()))
                    {
                        boxVolume = decimal.Parse(txtBoxVolume.Text.Trim());
                    }
                    else
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "箱子体积不能为空");
                        return;
                    }

                    //装箱费用
                    if (!string.IsNullOrEmpty(txtBoxCost.Text.Trim()))
                    {
                        boxCost = decimal.Parse(txtBoxCost.Text.Trim());
                    }

                    if (boxCost != 0 && ddlCurrency.SelectedValue == "0")
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "产生装箱费用，请选择币种");
                        return;
                    }

                    if (boxWeight <= boxVolume)
                    {
                        Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "装箱的体积不能比重量大");
                        return;
                    }

                    var isNormal = true;
                    if (!string.IsNullOrEmpty(hfStockOutOrderId.Value))
                    {
                        long stockOutOrderId = long.Parse(hfStockOutOrderId.Value);

                        var stechInOrder = db.StockInOrders.FirstOrDefault(p => p.StockOutOrderId == stockOutOrderId && p.ExpressOrder.PackageSourceId == (int)PackageSourceType.AbroadStockOut);
                        if (stechInOrder != null)
                        {
                            isNormal = false;
                        }
                    }

                    // The box starts as a new entity and is replaced by the loaded box when a
                    // serial was chosen, so box is set on both paths for the print step.
                    StockOutBox box = new StockOutBox();
                    if (BoxSerialNo == "")  //登记箱子记录
                    {
                        box.BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNo");
                        box.BoxWeight = boxWeight;
                        box.BoxVolume = boxVolume;
                        box.BoxCost = boxCost;

                        if (!string.IsNullOrEmpty(hfCustomerCode.Value))
                        {
                            box.CustomerCode = hfCustomerCode.Value;
                        }

                        box.TargetWarehouseId = int.Parse(hfTargetWarehouseId.Value);
                        box.WarehouseId = int.Parse(hfWarehouseId.Value);
                        box.InStockStatusId = (byte)ExpressOrder.Status.PackingBox;
                        box.CreatedOn = DateTime.Now;
                        box.CreatedById = User.UserId;
                        box.CreatedByName = User.NativeName;
                        box.ModifiedOn = DateTime.Now;
                        box.ModifiedById = User.UserId;
                        box.ModifiedByName = User.NativeName;
                        box.DeletionStateCode = 0;
                        box.UniqueId = Guid.NewGuid();
                        box.IsBrand = IsBrand;
                        box.BoxTypeId = BoxTypeId;
                        box.CommonModeId = CommonModeId.Value;
                        if (string.IsNullOrEmpty(sub))
                        {
                            box.E3SubCataCode = ddlSubCata.SelectedValue;
                        }
                        else
                        {
                            box.E3SubCataName = sub;
                        }
                        box.IsNormalBox = isNormal;
                        db.StockOutBoxes.AddObject(box);

                        boxID = box.BoxId;
                    }
                    else
                    {
                        // Same lookup and update rules for an existing box as in
                        // btSaveBoxOut_Click, including keeping a non-empty customer code.
                        StockOutBox stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == BoxSerialNo);
                        if (stockOutBox == null)
                        {
                            PageScriptHelper.Show(this, "流水号有问题，请重新选择");
                            return;
                        }
                        box = stockOutBox;

                        if (string.IsNullOrEmpty(stockOutBox.CustomerCode))
                        {
                            stockOutBox.CustomerCode = hfCustomerCode.Value;
                        }
                        stockOutBox.BoxWeight = boxWeight;
                        stockOutBox.BoxVolume = boxVolume;
                        stockOutBox.BoxCost = boxCost;
                        stockOutBox.ModifiedOn = DateTime.Now;
                        stockOutBox.ModifiedById = User.UserId;
                        stockOutBox.ModifiedByName = User.NativeName;
                        stockOutBox.IsBrand = IsBrand;
                        stockOutBox.BoxTypeId = BoxTypeId;
                        stockOutBox.CommonModeId = CommonModeId.Value;
                        if (string.IsNullOrEmpty(sub))
                        {
                            stockOutBox.E3SubCataCode = ddlSubCata.SelectedValue;
                        }
                        else
                        {
                            stockOutBox.E3SubCataName = sub;
                        }
                        boxID = stockOutBox.BoxId;
                    }


                    //入库单信息
                    int outCount = 0;
                    int outCountinOne = 0;
                    foreach (RepeaterItem item in rptStockInList.Items)
                    {
                        HiddenField hidStockInOrderId = (HiddenField)item.FindControl("hidStockInOrderId");
                        long stockInId = long.Parse(hidStockInOrderId.Value);

                        Literal litInModifiedOn = (Literal)item.FindControl("litInModifiedOn");
                        DateTime ModifiedOn = DateTime.Parse(litInModifiedOn.Text);

                        // Each stock-in row must still have the ModifiedOn shown on the page; any
                        // mismatch aborts the whole save.
                        var stockInOrder = db.StockInOrders.FirstOrDefault(p => p.StockInOrderId == stockInId && p.ModifiedOn == ModifiedOn);
                        if (stockInOrder == null)
                        {
                            throw new Exception("操作失败，数据有误");
                        }

                        // customerOrderNo is taken before the already-boxed check, so it ends as
                        // the last listed row's number even if that row was skipped.
                        customerOrderNo = stockInOrder.CustomerOrderNo;

                        outCount = outCount + 1;

                        // Already boxed rows are counted and skipped, like in the stock-out path.
                        if (stockInOrder.BoxId != null)
                        {
                            outCountinOne = outCountinOne + 1;
                            continue;
                        }


                        stockInOrder.BoxId = boxID;  //订单入库关联箱子
                        stockInOrder.ModifiedOn = DateTime.Now;
                        stockInOrder.ModifiedById = User.UserId;
                        stockInOrder.ModifiedByName = User.NativeName;
                        stockInOrder.StockOutStatuId = (byte)ExpressOrder.Status.ForOutStock;  //订单入库状态--待出库


                        //出库状态同步
                        long stockOutId = Convert.ToInt64(stockInOrder.StockOutOrderId);
                        // Checks the sibling rows of the same stock-out order to decide whether
                        // the order is now fully or only partly boxed.
                        var stechInForOutCount = db.StockInOrders.Where(a => a.StockOutOrderId == stockOutId);
                        int countInOne = 0;
                        foreach (var a in stechInForOutCount)
                        {
                            if (a.BoxId == null)
                            {
                                countInOne = countInOne + 1;
                            }
                        }

                        var outOrder = db.StockOutOrders.FirstOrDefault(o => o.StockOutOrderId == stockOutId);
                        // If no sibling row is left without a box, the order becomes fully boxed
                        // and waiting for outbound; otherwise it is marked as boxing in progress
                        // and its stock status is left as is.
                        if (countInOne == 0)
                        {
                            outOrder.BoxUpStatuId = (byte)StockOutOrder.BoxUpStatus.AlreadyUpBox;
                            outOrder.InStockStatusId = (byte)ExpressOrder.Status.ForOutStock;
                        }
                        else
                        {
                            outOrder.BoxUpStatuId = (byte)StockOutOrder.BoxUpStatus.OperationUpBox;
                        }
                        outOrder.ModifiedOn = DateTime.Now;
                        outOrder.ModifiedById = User.UserId;
                        outOrder.ModifiedByName = User.NativeName;

                        Mellatec.Trace.ServerSide.Instance.Info(string.Format($"出库单{outOrder.StockOutSerialNo}部分已装箱"), pageId: this.PageId, messageId: outOrder.UniqueId, crud: Mellatec.Framework.Trace.CRUD.Update, level: Mellatec.Framework.Trace.Level.Info);
                    }

                    // Aborts when every listed row was already boxed, e.g. 2 listed rows both with
                    // BoxId gives 2 == 2.
                    if (outCount == outCountinOne)
                    {
                        throw new Exception("创建箱子失败，没有找到相应的入库单，或入库单已经装箱，请检索数据。");
                    }

                    // One SaveChanges commits the box, the rows and every touched stock-out order
                    // together.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("装箱成功", Style.Success);

                        if (boxCost > 0)
                        {
                            var orderService = Kernel.GetService<IOrderService>();

                            orderService.CreateFeeTruckByBoxCost(customerOrderNo, boxCost, "RMB");
                        }

                        if (box != null)
                        {
                            StringBuilder me = new StringBuilder();
                            me.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            me.Append($"prn1_print('{JsString(box.BoxSerialNo)}','{JsString(box.CustomerCode)}','{JsString(customerOrderNo)}','{box.CreatedOn.ToString("yyyy-MM-dd")}','{JsString(Convert.ToString(User.EmployeeNo))}');");
                            me.Append("</script>");
                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), me.ToString());
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                Mellatec.Utilities.Helpers.PageScriptHelper.Show(this, "操作失败");
            }

        }

        /// <summary>
        /// 箱子类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void BoxType_IndexChanged(object sender, EventArgs e)
        {
            // Only the air box type triggers a cost lookup; other types leave the cost and the
            // hidden cost row as they are.
            if (rblBoxType.SelectedId == BoxType.Air)  //空运
            {
                if (string.IsNullOrEmpty(txtBoxVolume.Text.Trim()))
                {
                    msg.Show("请输入箱子体积");
                    return;
                }

                // The volume must be typed before switching to air, since the cost is derived from
                // it; non-numeric text makes decimal.Parse throw here, with no catch in this
                // handler.
                decimal boxVolume = decimal.Parse(txtBoxVolume.Text.Trim());

                var basicService = Kernel.GetService<IBasicService>();

                // The cost comes from the basic service based on the volume and overwrites
                // whatever was in the cost box.
                txtBoxCost.Text = basicService.GetBoxCost(boxVolume).ToString();

                display.Visible = true;
            }
        }


        /// <summary>
        /// 选择类目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlCata_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding replaces the subcategory list, so any earlier subcategory selection is
            // lost.
            BindSubCata();
        }

        /// <summary>
        /// 绑定类目
        /// </summary>
        private void BindCata()
        {
            using (var db = new ErpEntities())
            {
                // Only undeleted categories are listed, sorted by Chinese name.
                var data = db.E3Categories.Where(a => a.DeletionStateCode == 0).OrderBy(a => a.E3CataCnName).ToList();
                // A pseudo-category with code "0" is put first; BindSubCata reads "0" as "show the
                // subcategories flagged IsUsual".
                data.Insert(0, new E3Categories { E3CataCode = "0", E3CataCnName = "常用" });

                ddlCata.DataSource = data;
                ddlCata.DataTextField = "E3CataCnName";
                ddlCata.DataValueField = "E3CataCode";
                ddlCata.DataBind();
            }
        }

        /// <summary>
        ///  绑定子类目
        /// </summary>
        private void BindSubCata()
        {
            // Uses whatever category is currently selected, so callers that preselect a category
            // must set ddlCata before calling this.
            string cataCode = ddlCata.SelectedValue;

            using (var db = new ErpEntities())
            {
                // With code "0", lists undeleted subcategories where IsUsual is true; otherwise it
                // lists undeleted subcategories of the chosen category, sorted by Chinese name.
                var data = db.E3SubCategories.Where(a => a.DeletionStateCode == 0 && (cataCode == "0" ? a.IsUsual.Value == true : a.E3CataCode == cataCode)).OrderBy(a => a.E3SubCataCnName).ToList();

                ddlSubCata.DataSource = data;
                ddlSubCata.DataTextField = "E3SubCataCnName";
                ddlSubCata.DataValueField = "E3SubCataCode";
                ddlSubCata.DataBind();
            }
        }

        /// <summary>
        /// Escapes quotes, backslashes and control characters so values fit inside the
        /// single-quoted arguments of the print script; null becomes an empty string.
        /// </summary>
        private static string JsString(string value)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(value);
        }

        private void BindCommon()
        {
            using (var db = new ErpEntities())
            {
                // Quality modes are listed in DataIndex order; their ID values are parsed as byte
                // by both save handlers.
                var data = db.CommonModes.Where(a => a.DeletionStateCode == 0).OrderBy(a => a.DataIndex).ToList();

                ddlCommonMode.DataSource = data;
                ddlCommonMode.DataTextField = "CnName";
                ddlCommonMode.DataValueField = "ID";
                ddlCommonMode.DataBind();
            }
        }
    }
}
