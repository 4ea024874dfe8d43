/*
 * Lists overseas transport boxes through a paged stored-procedure query built from the page's
 * filter controls, and lets staff act on single boxes. Page_Load only prepares the filters on the
 * first request: it binds the warehouse list before the storage list, because BindStorage reads
 * the warehouse selection. The list is loaded only by the search button, the pager or a sort
 * change, each going through BindData to GetList. GetList also rebuilds the customer tabs, whose
 * links feed a customerCode query value back in as a filter. The "sendemail" row command issues a
 * pickup verification code, notifies the customer by email and in-site message, then saves the
 * box.
 */
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using PelbeRex.Wms.Abroad.Web;
    using Mellatec;
    using Mellatec.Api;
    using Mellatec.Api.Domain;
    using Mellatec.Api.Enums;
    using Mellatec.Basic.Contracts;
    using Mellatec.Cache.Contracts;
    using Mellatec.Data.SqlClient;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Utilities.Helpers;
    using Mellatec.Web.UI.Pages;
    using Mellatec.Web.UI.WebControls;
    using Customer = Mellatec.Data.SqlClient.Customer;
    using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
    using Storage = Mellatec.Data.SqlClient.Storage;
    using TypeIds = Mellatec.Api.Enums.MailClass;
    using Warehouse = Mellatec.Api.Domain.Warehouse;

    public partial class BoxStockOutList : MemberPage
    {
        /// <summary>
        /// Builds one tab per row of the per-customer count table, with the text "code(count)". For
        /// example, CustomerCode "A01" with COUNT 5 gives "A01(5)". Each tab links back to this
        /// page with its code in the query string.
        /// </summary>
        void BindStatusTab(System.Data.DataTable dt)
        {
            var result = new List<StatusTab>();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                StatusTab tab = new StatusTab();
                tab.customerCode = dr["CustomerCode"].ToString();
                tab.Name = dr["CustomerCode"].ToString() + "(" + dr["COUNT"].ToString() + ")";
                tab.customerCount = DataTypeHelper.GetInt(dr["COUNT"]);
                result.Add(tab);
            }
            var id = Request.QueryString["customerCode"];
            tabMenu.DataSource = result;
            tabMenu.DataTextField = "Name";
            tabMenu.DataValueField = "CustomerCode";
            tabMenu.UrlFormat = "BoxStockOutList.aspx?customerCode={0}";
            if (!string.IsNullOrEmpty(id))
            {
                // A tab is selected only when the query code matches a returned row, so a code
                // with no boxes under the current filters selects no tab. It still fills the
                // customer text box.
                if (result.Any(p => p.customerCode == id))
                {
                    tabMenu.SelectedValue = id.ToString();
                }

                this.txtCustomerCode.Text = id;
            }

            tabMenu.DataBind();
        }

        /// <summary>
        /// Button labels and the rights-based enabled states are set on every request. The filter
        /// defaults are set only on the first one.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btInvoices.Text = GetText("扣费");
                btCustomerSelf.Text = GetText("客户自提");
                btDelegateExpress.Text = GetText("第三方快递");
                btPickUpGoods.Text = GetText("提货单");
                btPickUpGoods.Visible = false;
                this.btnSearch.Text = GetText("搜索");
                title.Title = GetText("箱子列表");
                CheckRight(2);
                btnSearch.Enabled = User.HasRight(3);
                btInvoices.Enabled = User.HasRight(6);
                if (!this.IsPostBack)
                {
                    // The default date range starts one month before now.
                    this.dpStartDate.Date = DateTime.Now.AddMonths(-1);
                    this.BindWarehouse();
                    // Storage must be bound after the warehouse, because BindStorage filters
                    // storages by the selected warehouse id.
                    this.BindStorage();
                    // "0" selects the "全部" entry that BindStorage inserts first.
                    this.rblStorage.SelectedValue = "0";
                    this.ddlSort.DictionaryTableId = 120;
                    this.ddlSort.SelectedSortId = 1;
                    this.BindInStockStatu();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// GetList may replace Pager1.PageSize from the page-size text box, so the pager's total is
        /// set only after GetList has run.
        /// </summary>
        private void BindData(int pageIndex)
        {
            int total = 0;
            var entitys = this.GetList(pageIndex, this.Pager1.PageSize, out total);
            this.rptList.DataSource = entitys;
            this.rptList.DataBind();
            this.Pager1.TotalRecords = total;
        }

        /// <summary>
        /// Keeps only the user's cached warehouses that are abroad, ordered by SortOrder. With
        /// right 97, an extra placeholder entry with id 0 and SortOrder 0 is added. The re-sort
        /// below moves it ahead of any warehouse with a higher sort order.
        /// </summary>
        private void BindWarehouse()
        {
            List<Warehouse> warehouse = new List<Warehouse>();
            warehouse = Kernel.GetService<ICacheService>().GetUserWarehouses();
            
            warehouse = warehouse.Where(p => p.IsAbroad == true).OrderBy(p => p.SortOrder).ToList();

            if (User.HasRight(97))
            {
                warehouse.Add(new Warehouse() { WarehouseId = 0, WarehouseName = GetText("请选择"), WarehouseEnName = GetText("请选择"), WarehouseKhName = GetText("请选择"), SortOrder = 0 });

            }


            // Chooses the display column by language: "EN" uses the English name, "CN" the plain
            // name, and any other language the Kh name.
            string warehouseName = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWarehouse.DataSource = warehouse.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = warehouseName;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            // Page.DataBind binds the whole page with its child controls, which includes the
            // warehouse dropdown configured above.
            this.DataBind();
        }

        /// <summary>
        /// Fills the status filter with statuses whose DeletionStateCode is 0. A placeholder with
        /// ID 100 is put first, and status 10 is selected by default.
        /// </summary>
        private void BindInStockStatu()
        {
            using (ErpEntities entities = new ErpEntities())
            {
                var entityList = entities.InStockStatus.Where(e => e.DeletionStateCode == 0);
                List<InStockStatu> list = entityList.ToList();
                list.Insert(0, new InStockStatu { CnName = "请选择", ID = 100 });
                this.ddlInStockStatu.DataSource = list;
                this.ddlInStockStatu.DataTextField = "CnName";
                this.ddlInStockStatu.DataValueField = "ID";
                this.ddlInStockStatu.DataBind();
                this.ddlInStockStatu.SelectedValue = ((byte)10).ToString();
            }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        internal List<BoxStockOutListDTO> GetList(int currentIndex, int pageSize, out int total)
        {
            // A page size typed by the user replaces the pager's size and is kept on the pager for
            // later pages. Text that is not a number keeps the pager's size.
            int typedSize;
            if (int.TryParse(this.txtPage.Text.Trim(), out typedSize))
            {
                pageSize = typedSize;
                this.Pager1.PageSize = pageSize;
            }

            var result = new List<BoxStockOutListDTO>();
            var wareId = Convert.ToInt32(this.ddlWarehouse.SelectedValue);
            // When the helper yields 0, the filter falls back to status 10. Choosing the
            // placeholder sends 100, not 0.
            var InStockStatuId = DataTypeHelper.GetByteNull(this.ddlInStockStatu.SelectedValue, 0);
            if (InStockStatuId == 0)
            {
                InStockStatuId = 10;
            }

            string cost_CustomerCode = this.txtCustomerCode.Text.Trim();
            // A customerCode in the query string, which the tab links set, takes precedence over
            // the typed customer code.
            if (!string.IsNullOrEmpty(Request.QueryString["customerCode"]))
            {
                cost_CustomerCode = Request.QueryString["customerCode"];
            }




            string collectSerialNo = this.txtCabinetNo.Text.Trim();
            // The self-pickup button is hidden on every list load. The delegate-express button is
            // shown only when the selected warehouse value is "26".
            this.btCustomerSelf.Visible = false;
            if (this.ddlWarehouse.SelectedValue == "26")
            {
                this.btDelegateExpress.Visible = true;
            }
            else
            {
                this.btDelegateExpress.Visible = false;
            }

            // These radio lists must have a selection; an empty SelectedValue makes the parse
            // throw before any query runs.
            var payFreightType = byte.Parse(this.rblPayFreightType.SelectedValue);
            var isPay = byte.Parse(this.rblIsPay.SelectedValue);
            long cost_StorageId = long.Parse(this.rblStorage.SelectedValue);

            var sortfldName = this.ddlSort.SelectedSortId;

            var orderfldName = string.Empty;
            var ordertype = false;
            // OrderType is true when the sort control is not ascending.
            if (!this.ddlSort.IsAscending)
            {
                ordertype = true;
            }



            // Only the two known sort ids map to a column name. Any other id sends an empty
            // OrderfldName.
            switch (sortfldName)
            {
                case (int)StockOutBoxSorting.Serail:
                    orderfldName = "BoxserialNo";
                    break;
                case (int)StockOutBoxSorting.CreatedOn:
                    orderfldName = "CreatedOn";
                    break;
            }

            // Text filters are trimmed before they are sent. The dates, the radio selections and
            // the box type are passed as the controls hold them.
            SqlParameter[] sqlParameter = new SqlParameter[]{
                new SqlParameter("@OrderfldName", orderfldName),
                new SqlParameter("@PageSize", pageSize),
                new SqlParameter("@PageIndex", currentIndex),
                 new SqlParameter("@OrderType", ordertype),
                new SqlParameter("@WarehouseId", wareId),
                new SqlParameter("@InStockStatuId", InStockStatuId),
                new SqlParameter("@CtwOrderNo", this.txtCTWOrderNo.Text.Trim()),
                new SqlParameter("@BoxSerialNo", this.txtSerialNo.Text.Trim()),
                new SqlParameter("@PayFreightType", payFreightType),
                new SqlParameter("@CustomerCode", cost_CustomerCode),
                new SqlParameter("@StartDate", this.dpStartDate.Date),
                new SqlParameter("@EndDate", this.dpEndDate.Date),
                new SqlParameter("@DateType", this.rblDateType.SelectedValue),
                new SqlParameter("@CabinetNo", collectSerialNo),
                new SqlParameter("@IsPay", isPay),
                new SqlParameter("@OrderNo", this.txtCustomerOrderNo.Text.Trim()),
                new SqlParameter("@FreightType", this.rblTypeId.SelectedId),
                new SqlParameter("@BoxType", this.ddlBoxType.SelectedValue),
                new SqlParameter("@StorageId", cost_StorageId ),
                new SqlParameter("@ExpressNo", this.txtExpressNo.Text.Trim()),
                new SqlParameter("@CollectSerialNo", this.txtCollectSerialNo.Text.Trim())
            };
            // Three result sets are read below: table 0 holds the total count, table 1 the page's
            // box rows, and table 2 the per-customer counts for the tabs.
            var ds = DB.GetDataSet(DB.DataBase.Erp7, "dbo.GetAboradTransportBoxesList2025", sqlParameter);
            DateTime? nullDate = null;
            decimal? nullAmount = null;
            foreach (System.Data.DataRowView dv in ds.Tables[1].DefaultView)
            {
                // Rows with one column or fewer are skipped, and only wider rows become list
                // entries.
                if (dv.Row.ItemArray.Count() > 1)
                {

                    var dt = new BoxStockOutListDTO();
                    dt.Serail = dv["箱子流水号"].ToString();
                    dt.CTWOrderNo = dv["CTW订单号"].ToString();
                    // DBNull converts to an empty string, so an empty text test stands in for a
                    // null check. Null values get a default: 0 for weight and size, null for dates
                    // and amounts, false for flags.
                    dt.Weight = !string.IsNullOrEmpty(dv["海外重量"].ToString()) ? (decimal)dv["海外重量"] : 0;
                    dt.Size = !string.IsNullOrEmpty(dv["海外体积"].ToString()) ? (decimal)dv["海外体积"] : 0;
                    // This column, the status id, BoxId, UniqueId and the calculate type id are
                    // cast with no null check, so a DBNull in any of them throws and stops the
                    // whole list.
                    dt.CreatedOn = (DateTime)dv["发往海外日期"];
                    dt.StockOutOn = !string.IsNullOrEmpty(dv["出库日期"].ToString()) ? (DateTime)dv["出库日期"] : nullDate;
                    dt.ReceivedOn = !string.IsNullOrEmpty(dv["ReceivedOn"].ToString()) ? (DateTime)dv["ReceivedOn"] : nullDate; ;
                    dt.InStockStatus = dv["状态"].ToString();
                    dt.InStockStatuId = (byte)dv["InStockStatusId"];
                    dt.CN2THFreightAmount = !string.IsNullOrEmpty(dv["中泰运费"].ToString()) ? (decimal)dv["中泰运费"] : nullAmount;
                    dt.TH2THFreightAmount = !string.IsNullOrEmpty(dv["泰泰运费"].ToString()) ? (decimal)dv["泰泰运费"] : nullAmount;
                    dt.CustomerCode = dv["客户代号"].ToString();
                    dt.IsFreightDelayCharge = !string.IsNullOrEmpty(dv["IsNeedPayFreight"].ToString()) ? (bool)dv["IsNeedPayFreight"] : false;
                    dt.OrderNo = dv["会员订单"].ToString();
                    dt.PayFreightOn = !string.IsNullOrEmpty(dv["运费支付时间"].ToString()) ? (DateTime)dv["运费支付时间"] : nullDate;
                    dt.BoxId = (long)dv["BoxId"];
                    dt.CabinetNo = dv["AbroadOrderNo"].ToString();
                    dt.SynNotifiedOn = !string.IsNullOrEmpty(dv["SynNotifiedOn"].ToString()) ? (DateTime)dv["SynNotifiedOn"] : nullDate;
                    dt.VerificationOn = !string.IsNullOrEmpty(dv["VerificationOn"].ToString()) ? (DateTime)dv["VerificationOn"] : nullDate;
                    dt.VerificationCode = dv["VerificationCode"].ToString();
                    dt.VerificationByName = dv["VerificationByName"].ToString();
                    dt.UniqueId = Guid.Parse(dv["UniqueId"].ToString());
                    dt.ShouldIncomeCN2THFreightAmount = !string.IsNullOrEmpty(dv["ShouldIncomeCN2THFreightAmount"].ToString()) ? (decimal)dv["ShouldIncomeCN2THFreightAmount"] : nullAmount;
                    dt.ShouldIncomeTH2THFreightAmount = !string.IsNullOrEmpty(dv["ShouldIncomeTH2THFreightAmount"].ToString()) ? (decimal)dv["ShouldIncomeTH2THFreightAmount"] : nullAmount;
                    dt.CompanyName = dv["CompanyName"].ToString();
                    dt.CalculateTypeId = (byte)dv["CalculateFreightTypeId"];
                    dt.CalculateBoxType = dv["CalculateType"].ToString();
                    dt.StorageCode = dv["StorageCode"].ToString();

                    // Shows the transfer route. TransferName "X" with TargetTransferName "Y" gives
                    // "X => Y"; with no target it is just "X".
                    dt.TransferWarehouseName = string.IsNullOrEmpty(dv["TargetTransferName"].ToString()) ? dv["TransferName"].ToString() : dv["TransferName"].ToString() + " => " + dv["TargetTransferName"].ToString();
                    dt.IsBoxVolume = !string.IsNullOrEmpty(dv["IsBoxVolume"].ToString()) ? (bool)dv["IsBoxVolume"] : false;
                    dt.IsInvoices = !string.IsNullOrEmpty(dv["Isvoice"].ToString()) ? (bool)dv["Isvoice"] : false;
                    dt.BoxLong = !string.IsNullOrEmpty(dv["BoxLength"].ToString()) ? (decimal)dv["BoxLength"] : nullAmount;
                    dt.BoxWidth = !string.IsNullOrEmpty(dv["BoxWidth"].ToString()) ? (decimal)dv["BoxWidth"] : nullAmount;
                    dt.BoxHeight = !string.IsNullOrEmpty(dv["BoxHeight"].ToString()) ? (decimal)dv["BoxHeight"] : nullAmount;
                    dt.PickUpType = dv["pickuptype"].ToString();
                    dt.PackageCount = !string.IsNullOrEmpty(dv["StockCount"].ToString()) ? (int)dv["StockCount"] : 0;
                    dt.SourceType = dv["boxCalu"].ToString();
                  
                    dt.CollectionNo = dv["CollectionNo"].ToString();
                    result.Add(dt);
                }
            }
            // Reads the total from the first row of table 0; an empty table 0 throws here.
            total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());
            // The customer tabs are rebuilt on every list load, from the same filters as the list.
            this.BindStatusTab(ds.Tables[2]);
            return result;
        }


        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // A negative pager index is clamped to the first page.
            this.BindData(Pager1.PageIndex > -1 ? Pager1.PageIndex : 0);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search always starts from the first page.
                this.BindData(0);
            }
            catch (Exception ex)
            {
                // Errors are rethrown as a new exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        protected void ddlSort_SortConditionsChanged(object sender, EventArgs e)
        {
            // A sort change restarts the list at the first page.
            this.BindData(0);
        }

        /// <summary>
        /// Most commands redirect to another page with the row's command argument. "sendemail"
        /// handles the code on this page, and an unknown command does nothing.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            string serialNo;
            var command = e.CommandName;
            switch (command)
            {
                case "edit":
                    serialNo = e.CommandArgument.ToString();
                    Response.Redirect(string.Format("TransportBoxSettingInfo.aspx?uniqueid={0}", serialNo));
                    break;
                case "reprice":
                    Response.Redirect(string.Format("TransportBoxRePrice.aspx?uniqueid={0}", e.CommandArgument.ToString()));
                    break;
                case "freight":
                    serialNo = e.CommandArgument.ToString();
                    Response.Redirect(string.Format("CustomerInvoiceBuckleUp.aspx?id={0}", serialNo));
                    break;
                case "sendemail":
                    //判断是否已经通知，已经通过不进行任何操作
                    //判断是否符合通知要求，先判断付款，再判断是否已经出库
                    //然后判断通知状态，已经通知的，直接给出提示
                    //最后发出通知
                    try
                    {
                        // ArriveEmail is a comma-separated list compared with customers'
                        // FrontWebsiteId values. A missing setting throws here, and the outer
                        // catch shows it.
                        var arriveEmail = WebConfigurationManager.AppSettings["ArriveEmail"].ToString();
                        List<string> emailArrive = arriveEmail.Split(new char[] { ',' }).ToList();

                        var arriveMobile = WebConfigurationManager.AppSettings["ArriveMobile"].ToString();
                        List<string> mobileArrive = arriveMobile.Split(new char[] { ',' }).ToList();

                        // For this command the argument is the BoxId. If no box has that id,
                        // nothing is changed and no message is shown.
                        var boxId = long.Parse(e.CommandArgument.ToString());
                        using (ErpEntities entities = new ErpEntities())
                        {
                            var box = entities.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                            if (box != null)
                            {
                                //先判断付款信息
                                if (box.IsNeedPayFreight)
                                {
                                    // A box that needs freight paid must already have a payment
                                    // time.
                                    if (!box.PayFreightOn.HasValue)
                                    {
                                        throw new Exception(string.Format("箱子号：{0} 未付款", box.BoxSerialNo));
                                    }
                                }


                                // Boxes with status 15 or 5 are refused with a message.
                                if (box.InStockStatusId == 15 || box.InStockStatusId == 5)
                                {
                                    throw new Exception(string.Format("箱子号：{0} 未在出库", box.BoxSerialNo));
                                }


                                // A box that has already been verified is refused, so a code is
                                // never reissued after release.
                                if (box.VerificationOn.HasValue)
                                {
                                    throw new Exception(string.Format("箱子号：{0} 已经放货成功，请勿再次操作", box.BoxSerialNo));
                                }

                                // An existing code is reused, so sending again delivers the same
                                // code. A new one is generated only when none is stored.
                                var code = box.VerificationCode;
                                if (string.IsNullOrEmpty(box.VerificationCode))
                                {
                                    using (var rng = RandomNumberGenerator.Create())
                                    {
                                        var bytes = new byte[4];
                                        rng.GetBytes(bytes);
                                        // The remainder of a random 32-bit value modulo 8999 lies
                                        // between 0 and 8998, so the code lies between 1000 and
                                        // 9998 and always has four digits. For example, 9000 %
                                        // 8999 = 1, which gives 1001.
                                        code = (1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 8999)).ToString();
                                    }
                                }

                                box.VerificationCode = code;
                                // These changes, including moving status 9 to 10, stay in the
                                // context until the SaveChanges call below, which runs after both
                                // notifications.
                                box.SynNotifiedOn = DateTime.Now;
                                if (box.InStockStatusId == 9)
                                {
                                    box.InStockStatusId = 10;
                                }

                                var emailSvr = Kernel.GetService<IEmailSendService>();
                                // A box whose customer code matches no customer throws, so nothing
                                // is saved.
                                Customer customerModel = entities.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);

                                if (customerModel == null)
                                {
                                    throw new Exception("未找到用户信息");
                                }

                                // Picks the order number for the messages. Type 1 requires the
                                // box's own OrderNo. Types 2, 10, 20 and 30 take the ExpressNo of
                                // the first undeleted package with the same box serial and
                                // customer, and it stays empty if there is none. Any other type
                                // sends it empty.
                                string cost_OrderNo = string.Empty;

                                //根据计费类型寻找订单号
                                if (box.CalculateFreightTypeId == 1)
                                {
                                    if (string.IsNullOrEmpty(box.OrderNo))
                                    {
                                        throw new Exception("当前箱子未找到订单信息");
                                    }

                                    cost_OrderNo = box.OrderNo;
                                }
                                else if (box.CalculateFreightTypeId == 2 ||
                                    box.CalculateFreightTypeId == 10 ||
                                    box.CalculateFreightTypeId == 20 ||
                                    box.CalculateFreightTypeId == 30)
                                {
                                    var tpModel = entities.TransportPackages.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.CustomerCode == box.CustomerCode && p.DeletionStateCode == 0);
                                    if (tpModel != null)
                                    {
                                        cost_OrderNo = tpModel.ExpressNo;
                                    }
                                }


                                // Email failures are only logged, so the in-site notice and the
                                // save still go ahead.
                                try
                                {

                                    if (emailArrive.Count() > 0)
                                    {
                                        if (emailArrive.Contains(customerModel.FrontWebsiteId.ToString()) && !string.IsNullOrEmpty(customerModel.Email))
                                        {
                                            // The template is chosen by the customer's website and
                                            // language. Its placeholders are filled, and it is
                                            // addressed to the customer's email with the customer
                                            // code as display name.
                                            var template = emailSvr.GetTemplate(customerModel.FrontWebsiteId, TypeIds.PK_Mail__BoxSign, customerModel.Language);
                                            template.HtmlMsg = template.HtmlMsg.Replace("{CustomerName}", customerModel.CustomerName);
                                            template.HtmlMsg = template.HtmlMsg.Replace("{OrderNo}", cost_OrderNo);
                                            template.HtmlMsg = template.HtmlMsg.Replace("{BoxserialNo}", box.BoxSerialNo);
                                            template.HtmlMsg = template.HtmlMsg.Replace("{VerificationCode}", box.VerificationCode);
                                            template.Website = new FrontWebsite { WebsiteId = customerModel.FrontWebsiteId };
                                            template.To = new List<MailAddress>();
                                            template.To.Add(new MailAddress(customerModel.Email, customerModel.CustomerCode));
                                            emailSvr.SendMail(template);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Mellatec.Trace.ServerSide.Instance.Fatal("海外箱子发送提货码，邮件通知失败", ex);
                                }

                                //发送站内信
                                try
                                {
                                    // Like the email, a failure here is only logged and does not
                                    // stop the save.
                                    var startNotifyService = Kernel.GetService<INotifyService>();
                                    startNotifyService.CreateNotification(customerModel.CustomerId, SendNoticeType.Type10, customerModel.CustomerName, cost_OrderNo, box.BoxSerialNo, box.VerificationCode);
                                }
                                catch (Exception ex)
                                {
                                    Mellatec.Trace.ServerSide.Instance.Fatal("海外箱子发送提货码，站内信通知失败", ex);
                                }


                                // Both notifications have already been sent by this point. A save
                                // that changes no rows throws, and the catch below shows the
                                // message on the page.
                                if (entities.SaveChanges() > 0)
                                {
                                    msg.Show("已经成功重新发起获取箱子提货码，请勿重复操作", MessageBox.Style.success);
                                }
                                else
                                {
                                    throw new Exception("重新获取箱子提货码失败，请刷新页面重新尝试");
                                }
                            }
                        }

                       
                    }
                    catch (Exception ex)
                    {
                        // Every error in this command, including the refusal checks above, is
                        // shown in the page's message box rather than rethrown.
                        msg.ShowException(ex);
                    }
                    break;
                case "BoxInf":
                    Response.Redirect(string.Format("BoxNodeTrace.aspx?BoxSerail={0}", e.CommandArgument.ToString()));
                    break;
            }
        }




        /// <summary>
        /// Sets row labels and button visibility by freight state and rights. Freight that needs
        /// payment and is paid shows a tick, hides the checkbox and edit button, and shows the
        /// extra-charge button only with right 31. Unpaid freight shows a cross, enables edit with
        /// right 4 and re-pricing with right 36. Freight that needs no payment shows a tick and
        /// hides the checkbox and edit button.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var dt = e.Item.DataItem as TransportBox;
                var id = dt.BoxId;
                var hfBoxId = (HiddenField)e.Item.FindControl("hfBoxId");
                var cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                var litIsInvoices = (Literal)e.Item.FindControl("litIsInvoices");
                var litIsFreight = (Literal)e.Item.FindControl("litIsFreight");
                var lbnEdit = (LinkButton)e.Item.FindControl("lbnEdit");
                var lbnCutFreight = (LinkButton)e.Item.FindControl("lbnCutFreight");
                var lbnRePrice = (LinkButton)e.Item.FindControl("lbnRePrice");
                var hlkCustomerOrderNo = (HyperLink)e.Item.FindControl("hlkCustomerOrderNo");
                var labCode = (Label)e.Item.FindControl("labCode");
                var lbnBoxInf = (LinkButton)e.Item.FindControl("lbnBoxInf");
                var lbnSendEmail = (LinkButton)e.Item.FindControl("lbnSendEmail");
                lbnSendEmail.Text = GetText("获取提货码");
                lbnEdit.Text = GetText("设置箱子信息");
                lbnCutFreight.Text = GetText("补扣运费");
                lbnRePrice.Text = "重新报价";
                lbnBoxInf.Text = GetText("节点详情");
                lbnBoxInf.Visible=User.HasRight(82);
                lbnEdit.Visible = this.User.HasRight(4);
                lbnCutFreight.Visible =false;
                // An empty customer code shows "(空)". "A01" shows "(A01)".
                labCode.Text = string.IsNullOrEmpty(dt.CustomerCode) ? "(空)" : "(" + dt.CustomerCode + ")";
                var isFreight = false;
                lbnRePrice.Visible = false;
                if (dt.IsFreightDelayCharge)
                {
                    if (dt.PayFreightOn.HasValue)
                    {
                    litIsFreight.Text = "√";
                    cbItem.Visible = false;
                    lbnEdit.Visible = false;
                    isFreight = true;
                        lbnCutFreight.Visible = this.User.HasRight(31); //补扣费权限
                    }
                    else
                    {
                        if (dt.ShouldIncomeCN2THFreightAmount.HasValue)
                        {
                            // The checkbox is made visible only for unpaid rows that have a CN2TH
                            // should-income amount and status 10 or 9. Otherwise it keeps its
                            // markup default.
                            if (dt.InStockStatuId == 10 || dt.InStockStatuId == 9)
                            {
                                cbItem.Visible = true;
                            }
                        }

                        litIsFreight.Text = "×";
                        isFreight = false;
                        lbnEdit.Visible = this.User.HasRight(4);
                        lbnRePrice.Visible = true;
                        // This assignment replaces the one above, so re-pricing visibility depends
                        // only on right 36.
                        lbnRePrice.Visible = this.User.HasRight(36);//重新报价权限
                    }
                }
                else
                {
                    litIsFreight.Text = "√";
                    isFreight = true;
                    cbItem.Visible = false;
                    lbnEdit.Visible = false;
                }



                //判断获取放货码按钮
                if (dt.InStockStatuId == 10 || dt.InStockStatuId == 9)
                {
                    lbnSendEmail.Visible = true;
                    if (!isFreight)
                    {
                        lbnSendEmail.Visible = false;
                    }
                }
                else
                {
                    lbnSendEmail.Visible = false;
                }

                hlkCustomerOrderNo.CssClass = "greentext";
                // Shows a tick when the row is invoiced and a cross when it is not.
                if (dt.IsInvoices)
                {
                    litIsInvoices.Text = "√";
                }
                else
                {
                    litIsInvoices.Text = "×";
                }
            }
        }

        protected void lbnStockBoxExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports using the selected warehouse's id and display text. Any error is shown
                // in the message box.
                var wareId = Convert.ToInt32(this.ddlWarehouse.SelectedValue);
                var wareName = this.ddlWarehouse.SelectedItem.Text.Trim();
                PelbeRex.Wms.Core.CreateAbroadBoxStockInToExcel exportEx = new PelbeRex.Wms.Core.CreateAbroadBoxStockInToExcel();
                exportEx.CreateToExcel(wareId, wareName);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing warehouse rebinds its storages and resets the choice to the "全部" entry.
            this.BindStorage();
            this.rblStorage.SelectedValue = "0";
        }

        /// <summary>
        /// Lists undeleted storages of the selected warehouse in SortOrder. A "全部" entry with id 0
        /// is put first, which GetList sends as StorageId 0.
        /// </summary>
        private void BindStorage()
        {
            using (ErpEntities entities = new ErpEntities())
            {
                var wareId = Convert.ToInt32(this.ddlWarehouse.SelectedValue);
                var storages = entities.Storages.Where(p => p.WarehouseId == wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                storages.Insert(0, new Storage() { StorageId = 0, StorageCode = "全部" });
                this.rblStorage.DataSource = storages;
                this.rblStorage.DataValueField = "StorageId";
                this.rblStorage.DataTextField = "StorageCode";
                this.rblStorage.DataBind();
            }

        }
    }
}
