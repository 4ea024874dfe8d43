/*
 * Lists stock-out boxes one page at a time from a stored procedure filtered by the search
 * controls, and handles row commands that print a box label, print a collection handover sheet,
 * open a box-size page or publish fee-service messages. Page_Load sets texts and calls CheckRight
 * on every request; on the first request only it fills the status and warehouse dropdowns before
 * calling BindData, which reads their selected values. The search button and the pager both go
 * through BindData, which takes the total count from the first result table and the rows from the
 * second. The print commands register startup scripts that call client-side print functions, and
 * the price command publishes one or two messages to a RabbitMQ exchange.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Api.Eto;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Utils;
using Mellatec.Utilities.Helpers;
using PelbeRex.Wms.Core;
using Loda.Framework.Rabbit;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageBoxList : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Title and button text are set on every request, postbacks included, and CheckRight also
        /// runs each time, before any first-load binding.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = GetText("直包裹箱子列表");
                this.btnSearch.Text = GetText("搜索");
                CheckRight(116);//检查是否有权限
                if (!IsPostBack)
                {
                    // The start date defaults to 15 days back only on first load, so a date the
                    // user picks survives postbacks; dtTo is left as the picker's own value.
                    this.dtFrom.Date = DateTime.Now.AddDays(-15);
                    BindInStockStatu();
                    BindWare();
                    // This must follow both dropdown bindings because BindData sends their
                    // SelectedValue as parameters; index 0 asks for the first page.
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 绑定入库状态
        /// </summary>
        private void BindInStockStatu()
        {
            // Loads the status rows whose DeletionStateCode is 0 from the ERP context and prepends
            // a prompt item.
            using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var list = db.InStockStatus.Where(e => e.DeletionStateCode == 0).ToList();
                // With no status chosen, the prompt's ID 100 is what BindData sends as
                // @InStockStatuId.
                list.Insert(0, new InStockStatu { CnName = GetText("请选择"), ID = 100 });
                this.ddlInStockStatu.DataSource = list;
                this.ddlInStockStatu.DataTextField = "CnName";
                this.ddlInStockStatu.DataValueField = "ID";
                this.ddlInStockStatu.DataBind();
            }
        }
        private void BindWare()
        {
            using (Mellatec.Data.Passport.SqlClient.PassportEntities db = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                var list = db.Warehouses.Where(a => a.DeletionStateCode == 0 && a.CountryCode != "KH" && a.CountryCode != "CN" && a.CountryCode != "UK").ToList();
                list.Insert(0, new Mellatec.Data.Passport.SqlClient.Warehouse { WareHouseName = GetText("全部"), WarehouseId = 0 });
                ddlWareId.DataSource = list;
                ddlWareId.DataTextField = "WareHouseName";
                ddlWareId.DataValueField = "WarehouseId";
                ddlWareId.DataBind();
            }
        }
        /// <summary>
        /// Runs dbo.GetInternationalPackageBoxList on the database enum value 6, passing page size,
        /// page index and every filter as read from the controls at call time. Row 0, column 0 of
        /// table 0 must hold the total record count for the pager, and table 1 holds the rows for
        /// the repeater; if table 0 has no row, Rows[0] throws and the calling handler's catch
        /// shows the exception.
        /// </summary>
        public void BindData(int pageIndex)
        {
            SqlParameter[] parameters = new SqlParameter[]
            {
                    new SqlParameter("@PageSize",this.Pager1.PageSize),
                    new SqlParameter("@PageIndex",pageIndex),
                    new SqlParameter("@WarehouseId",this.ddlWareId.SelectedValue),
                    new SqlParameter("@TargetWarehouseId",this.ddlTargetWareId.SelectedValue),
                    new SqlParameter("@StartDate",this.dtFrom.Date),
                    new SqlParameter("@EndDate",this.dtTo.Date),
                    new SqlParameter("@OrderNo",this.txtOrderNo.Text.Trim()),
                    new SqlParameter("@ExpressNo",this.txtExpressNo.Text.Trim()),
                    new SqlParameter("@InStockStatuId",this.ddlInStockStatu.SelectedValue),//InStockStatuId
                    new SqlParameter("@BoxSerialNo",this.txtBoxSerialNo.Text.Trim()),
            };
            DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet((Mellatec.Data.SqlClient.DB.DataBase)6, "dbo.GetInternationalPackageBoxList", parameters);
            this.Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            this.rptList.DataSource = ds.Tables[1];
            this.rptList.DataBind();
        }
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // Filters are read again from the controls, so changing the page applies whatever
                // values are on screen now, not those of the last search.
                BindData(this.Pager1.PageIndex + 1);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search starts from page index 0, the same index first load uses.
                BindData(0);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Dispatches on the row button's command name, with the row key in CommandArgument: a box
        /// serial number for detail and price, a unique id for box, a collection serial number for
        /// collect. Other names do nothing, and any exception goes to the message box.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                var operation = e.CommandName;
                switch (operation)
                {
                    case "detail":
                        using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                        {
                            var boxNo = e.CommandArgument.ToString();
                            // Only a box with a null TargetWarehouseId matches; if none does,
                            // nothing is printed and no script is registered.
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                            if (box != null)
                            {
                                //组织打印箱签内容
                                PrintBoxDto printBox = new PrintBoxDto();
                                // Receiver name, mobile and address come from row 0 of this table,
                                // so a customer and order with no row throw and end in the catch.
                                var customerReceiveInfoTable = PublicMethod.GetCustomerReceiveInfoTableByNew(box.CustomerCode, box.OrderNo);
                                var warehouseModel = new PublicMethod().GetPrintWarehouseNameNew(box.WarehouseId);
                                printBox.ReceName = customerReceiveInfoTable.Rows[0]["Name"].ToString();
                                printBox.ReceMobile = customerReceiveInfoTable.Rows[0]["Mobile"].ToString();
                                printBox.ReceAddress = customerReceiveInfoTable.Rows[0]["Address"].ToString();
                                // Drops the first two characters of the customer code; for example
                                // KH1234 becomes 1234. A code shorter than two characters throws.
                                printBox.CustomerCode = box.CustomerCode.Remove(0, 2);
                                printBox.ExpressNo = box.OrderNo;
                                printBox.WarehouseName = warehouseModel.WarehouseName;
                                printBox.WarehouseEnName = warehouseModel.WarehouseCode;
                                printBox.WareGroup = warehouseModel.Consignee;
                                printBox.BoxSerialNo = box.BoxSerialNo;
                                // The freight name is fixed text, the only argument not passed
                                // through JavaScriptStringEncode.
                                printBox.FrieghtName = "Land";
                                //打印箱签
                                var request = new StringBuilder();
                                request.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                // Values are JavaScript-encoded before being placed into
                                // single-quoted JavaScript strings. The Trim calls throw if a name field is null.
                                request.Append("PrintBox2022('" + HttpUtility.JavaScriptStringEncode(printBox.BoxSerialNo) + "','" + HttpUtility.JavaScriptStringEncode(printBox.CustomerCode) + "','" + HttpUtility.JavaScriptStringEncode(printBox.ExpressNo) + "','" + HttpUtility.JavaScriptStringEncode(printBox.WarehouseName.Trim()) + "','" + HttpUtility.JavaScriptStringEncode(printBox.WarehouseEnName.Trim()) + "','" + printBox.FrieghtName + "','" + HttpUtility.JavaScriptStringEncode(printBox.WareGroup.Trim()) + "','" + HttpUtility.JavaScriptStringEncode(warehouseModel.WarehouseKhName.Trim()) + "','" + HttpUtility.JavaScriptStringEncode(Convert.ToString(warehouseModel.Tel)) + "');");
                                request.Append("</script>");
                                // A fresh Guid key per call keeps ASP.NET from treating this
                                // script as a duplicate of an earlier one registered with the same
                                // type and key, which it would skip.
                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), request.ToString());
                            }
                        }
                        break;
                    case "box":
                        string uniqueId = e.CommandArgument.ToString();
                        // Passing false lets the page finish its lifecycle instead of ending the
                        // response with a ThreadAbortException that the catch below would report.
                        Response.Redirect("CheckInternationalBoxSize.aspx?uniqueid=" + uniqueId, false);
                        break;
                    case "collect":
                        using (var db = new ErpEntities())
                        {
                            var collectNo = e.CommandArgument.ToString();
                            // If no collection has this serial number, nothing is printed.
                            var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectNo);
                            if (collect != null)
                            {
                                var pMethod = new PublicMethod();
                                // Throws when the collection has no target warehouse, because
                                // Value is read on a null TargetWarehouseId.
                                var targetWare = pMethod.GetPrintWarehouseNameNew(collect.TargetWarehouseId.Value);
                                var wareName = targetWare.WarehouseName;
                                var wareEnName = targetWare.WarehouseEnName;
                                var empNo = this.User.EmployeeNo;
                                var wareGroup = targetWare.Consignee;
                                // The quantity printed is the number of boxes in this collection
                                // that have no target warehouse; Count runs the query once.
                                var query = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == null);
                                var count = query.Count();
                                var now = DateTime.Now.ToShortDateString();
                                // Builds a one-element JavaScript object array for the print
                                // template. Text values are JavaScript-encoded inside single quotes, and the date
                                // text follows the server's culture.
                                string lodop = "[{" + string.Format("Qty: '{0}', StockOutOn: '{1}', WareName: '{2}', WareEnName: '{3}', CoSerialNo: '{4}',WareGroup: '{5}',WareKhName: '{6}',WareTel:'{7}'", count, HttpUtility.JavaScriptStringEncode(now), HttpUtility.JavaScriptStringEncode(wareName.Trim()), HttpUtility.JavaScriptStringEncode(wareEnName.Trim()), HttpUtility.JavaScriptStringEncode(collect.CollectSerialNo), HttpUtility.JavaScriptStringEncode(wareGroup), HttpUtility.JavaScriptStringEncode(targetWare.WarehouseKhName.Trim()), HttpUtility.JavaScriptStringEncode(Convert.ToString(targetWare.Tel))) + "}]";
                                StringBuilder request = new StringBuilder();

                                request.AppendLine("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                request.AppendLine("var pageSize = { IntOrient:0,PageWidth: 700,PageHeight: 500,StrPageName: 'A4'};");
                                // Sends the printer name, the template name list, the one-element
                                // data array, true and the pageSize object to the client
                                // PrintWithTemplate function.
                                request.AppendLine("PrintWithTemplate('outPrinterGK888t', ['PrintCollect'], " + lodop + ", true, pageSize);");
                                request.AppendLine("</script>");
                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), request.ToString());
                            }
                        }
                        break;
                    case "price":
                        //组织计算关税
                        using (var db = new ErpEntities())
                        {
                            var boxNo = e.CommandArgument.ToString();
                            // As in the detail command, only a box with no target warehouse is
                            // matched; otherwise no message is published and no confirmation is
                            // shown.
                            var tranBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxNo && p.TargetWarehouseId == null);
                            if (tranBox != null)
                            {
                                // One timestamp is taken so both messages carry the same
                                // CreatedOn.
                                DateTime time = DateTime.Now;
                                string input = NewtonsoftJsonHelper.ObjectToJSON(new Mellatec.Api.Eto.CreateFeeServiceEto
                                {
                                    StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成,
                                    StatusNodeValue = new Mellatec.Api.Eto.CreateFeeServiceStatusNodeValueObjectEto { ValueString = tranBox.BoxSerialNo },
                                    CreatedOn = time
                                });
                                // Publishes to the fee-service exchange, declared as direct, with
                                // the queue constant as routing key; a new producer is built for
                                // each message.
                                new RabbitProducerBuilder().SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false).SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build().PublishMessage(input);
                                Mellatec.Trace.ServerSide.Instance.Info("重新报价:直发包裹:ERP已执行推送【" + Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成.ToString() + "】操作，数据【" + input + "】");
                                // A second message goes out only when the box belongs to a
                                // collection, its own source warehouse exists in the passport
                                // database with WarehouseTypeId 10, and the collection row is
                                // found.
                                if (tranBox.CollectUniqueId != null)
                                {
                                    using (var passportDb = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                                    {
                                        // Looks up the box's source warehouse by WarehouseId, not
                                        // a target warehouse.
                                        var temp = passportDb.Warehouses.FirstOrDefault(p => p.WarehouseId == tranBox.WarehouseId);
                                        if (temp != null && temp.WarehouseTypeId == 10)
                                        {
                                            var tranCollectBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == tranBox.CollectUniqueId.Value);
                                            if (tranCollectBox != null)
                                            {
                                                string input2 = NewtonsoftJsonHelper.ObjectToJSON(new Mellatec.Api.Eto.CreateFeeServiceEto
                                                {
                                                    StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单,
                                                    StatusNodeValue = new Mellatec.Api.Eto.CreateFeeServiceStatusNodeValueObjectEto { ValueString = tranCollectBox.CollectSerialNo },
                                                    CreatedOn = time
                                                });
                                                new RabbitProducerBuilder().SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false).SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build().PublishMessage(input2);
                                                Mellatec.Trace.ServerSide.Instance.Info("直发包裹:ERP已执行推送【" + Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单.ToString() + "】操作，数据【" + input2 + "】");
                                            }
                                        }
                                    }
                                }

                                // Shown once the first message is published, whether or not the
                                // second was sent; if publishing throws, the catch shows the
                                // exception instead.
                                msg.Show(GetText("重新发起报价"));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Only item and alternating rows carry data, so header and footer rows are skipped. The
        /// price link starts hidden and is shown only when ShouldIncomeCN2THFreightAmount is empty;
        /// a DBNull value counts as empty because its ToString returns an empty string.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var dr = e.Item.DataItem as DataRowView;
                var lb = e.Item.FindControl("lbnPrice") as LinkButton;
                lb.Visible = false;
                if (string.IsNullOrEmpty(dr.Row["ShouldIncomeCN2THFreightAmount"].ToString()))
                {
                    lb.Visible = true;
                }
            }
        }
    }
}
