/*
 * Lets an operator enter a courier tracking number into a direct-ship parcel and print its box
 * label. Page_Load reads the parcel id from the bigBagNo query string and builds the address-page
 * links. On the first request it also seeds one package row and shows the source and target
 * warehouses. The lookup buttons prefill the customer, receiver, package sizes and target
 * warehouse from stored transport packages and customer addresses. btnSubmit_Click validates the
 * form and the parcel, then writes inbound and outbound StockOutBox rows, a new or updated
 * TransportPackage, and either parcel detail rows or a transnational express order in one
 * TransactionScope, before printing, resetting the form and publishing fee messages. Two
 * view-state lists carry the package rows and the summary of entered packages across postbacks.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Web.UI.WebControls;
using Loda.Framework.Rabbit;
using PelbeRex.Wms.Abroad.Web.SignBox;
using PelbeRex.Wms.Core;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Api.Eto;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;

#endregion

namespace PelbeRex.Wms.Abroad.Web.Package
{
    using ExpressPackageItems = PelbeRex.Wms.Abroad.Web.SignBox.ExpressPackageItems;
    using Customer = Mellatec.Data.SqlClient.Customer;
    using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
    using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
    using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
    using AddressType = Mellatec.Api.Enums.CusReceiveAddressType;
    using CalculateFreightUnitPriceType = PelbeRex.Data.Common.Enums.CalculateFreightType;
    using TransnationalFreightType = Mellatec.Api.Enums.TransnationalFreightTypes;
    using LogisticsActionsEnum = Mellatec.Api.Enums.EndParcel.LogisStatus;
    using DeliveryType = Mellatec.Api.Enums.DeliveryTypeEnum;
    using OpratePackageTypeEnum = Mellatec.Api.Enums.TransportPackageTypeId;
    using WLGYMasterStatus = Mellatec.Api.Enums.TransportPackageStatus;
    using WarehouseTypeEnum = Mellatec.Api.Enums.WarehouseTypes;
    using TransnationalStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
    using PickUpType = Mellatec.Api.Enums.TransnationalPickUpType;
    using TransnationalPackageType = Mellatec.Api.Enums.TransnationalExpressOrderPackageType;
    /// <summary>
    /// Every event handler catches its own exceptions and shows them through msg rather than
    /// letting them escape the page.
    /// </summary>
    public class InternationalPackageEnter : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected System.Web.UI.WebControls.TextBox txtExpressNo;
        protected System.Web.UI.WebControls.TextBox txtEndParcelNo;
        protected System.Web.UI.WebControls.TextBox txtReceiverLink;
        protected System.Web.UI.WebControls.Button btnMapLink;
        protected System.Web.UI.WebControls.DropDownList ddlUserWare;
        protected System.Web.UI.WebControls.Button btnMap;
        protected System.Web.UI.WebControls.TextBox txtReceiver;
        protected System.Web.UI.WebControls.TextBox txtReceMobile;
        protected System.Web.UI.WebControls.TextBox txtReceAddress;
        protected System.Web.UI.WebControls.Repeater rptPackage;
        protected System.Web.UI.WebControls.Button btSubmit;
        /// <summary>
        /// Receiver latitude, filled by the lookup buttons and read by btnWare_Click; an empty
        /// value there makes it fall back to the default warehouse.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfLatSize;
        protected System.Web.UI.WebControls.HiddenField hfLngSize;
        /// <summary>
        /// Id of the chosen customer address; btnSubmit_Click looks an empty value up as id 0.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfAddressId;
        /// <summary>
        /// Both links end open at "CustomerCode=" so the customer code can be appended; Page_Load
        /// rebuilds them on every request.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfAddressUrl;
        protected System.Web.UI.WebControls.HiddenField hfCreateAddressUrl;
        /// <summary>
        /// Holds the bigBagNo query value, which BindFromWare parses as an int EndParcel id; it is
        /// set only on the first request and carried by the posted form afterwards.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfEndParcelId;
        protected Mellatec.Web.UI.WebControls.Button btnWare;
        protected System.Web.UI.WebControls.Button btnExpressNo;
        protected System.Web.UI.WebControls.Button btnReturnBagList;
        protected System.Web.UI.WebControls.Repeater rptAddPackageList;
        protected System.Web.UI.WebControls.Button btnSelectAddress;
        protected System.Web.UI.HtmlControls.HtmlInputButton inputbtnCreateAddress;

        /// <summary>
        /// Name of the parcel's source warehouse, set by BindFromWare and copied into each summary
        /// row after a submit.
        /// </summary>
        protected System.Web.UI.WebControls.Literal litWarehouseName;
        /// <summary>
        /// Package rows behind rptPackage, kept in view state so they survive postbacks; the getter
        /// returns null until Page_Load creates the list on the first request, and every handler
        /// that uses it relies on that.
        /// </summary>
        private List<ExpressPackageItems> PackageItemList
        {
            get { return (List<ExpressPackageItems>)ViewState["PackageItemList"]; }
            set { ViewState["PackageItemList"] = value; }
        }

        /// <summary>
        /// Summary of the packages entered during this page visit, one entry per successful submit,
        /// bound to rptAddPackageList; created empty on the first request.
        /// </summary>
        private List<ExpressPackageDTO> ExpressPackageDTOList
        {
            get { return (List<ExpressPackageDTO>)ViewState["ExpressPackageDTOList"]; }
            set { ViewState["ExpressPackageDTOList"] = value; }
        }

        /// <summary>
        /// Runs on every request, postbacks included: it requires bigBagNo, rebuilds the address
        /// links and hides the address buttons, while the view-state lists are created and the data
        /// bound only on the first request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                PageId = Guid.Parse("825C553E-5135-4E01-AE71-77BD8A3F2D34");
                this.pgTitle.Title = GetText("新增直发包裹明细界面");
                btSubmit.Text = GetText("提交");
                CheckRight(115);

                // The bigBagNo value is the numeric EndParcel id, not the bag number shown on
                // screen; BindFromWare matches it against EndParcel.Id. Without it every request,
                // postbacks too, stops here with the message shown by the catch below.
                string tempBigBagNo = Request.QueryString["bigBagNo"];
                if (string.IsNullOrEmpty(tempBigBagNo))
                {
                    throw new Mellatec.MellatecException("直发包裹主键不能为空");
                }
                if (!string.IsNullOrEmpty(Request.Url.Query))
                {
                    // Strips the query, then swaps the page's own last path segment for a sibling
                    // page. Example: .../Package/InternationalPackageEnter.aspx?bigBagNo=12
                    // becomes .../Package/InternationalPackageChoiseAddress.aspx?CustomerCode=.
                    // String.Replace swaps every occurrence of that segment text, not only the
                    // last one.
                    this.hfAddressUrl.Value = Request.Url.AbsoluteUri.Replace(Request.Url.Query, "").Replace(Request.Url.Segments.Last().TrimEnd('/'), "InternationalPackageChoiseAddress.aspx?CustomerCode=");
                    this.hfCreateAddressUrl.Value = Request.Url.AbsoluteUri.Replace(Request.Url.Query, "").Replace(Request.Url.Segments.Last().TrimEnd('/'), "InternationalPackageCreateAddress.aspx?bigBagNo=" + tempBigBagNo + "&CustomerCode=");
                }
                else
                {
                    // Same construction for a URL with no query string, so there is nothing to
                    // strip first.
                    this.hfAddressUrl.Value = Request.Url.AbsoluteUri.Replace(Request.Url.Segments.Last().TrimEnd('/'), "InternationalPackageChoiseAddress.aspx?CustomerCode=");
                    this.hfCreateAddressUrl.Value = Request.Url.AbsoluteUri.Replace(Request.Url.Segments.Last().TrimEnd('/'), "InternationalPackageCreateAddress.aspx?bigBagNo=" + tempBigBagNo + "&CustomerCode=");
                }
                txtExpressNo.Focus();
                // Hidden on every request; btnReturnBagList_Click shows them again only when the
                // customer has no default collection address.
                this.btnSelectAddress.Visible = false;
                this.inputbtnCreateAddress.Visible = false;
                // Everything in this block runs once per page visit; postbacks reuse the
                // view-state lists and the posted control values instead.
                if (!IsPostBack)
                {
                    hfEndParcelId.Value = tempBigBagNo;

                    // Both lists must exist before any handler touches them, since their getters
                    // return whatever view state holds.
                    PackageItemList = new List<ExpressPackageItems>();
                    ExpressPackageDTOList = new List<ExpressPackageDTO>();

                    // Order matters: BindFromWare reads hfEndParcelId set just above, and it fills
                    // txtEndParcelNo, which the title line below appends.
                    BindItemData();
                    BindFromWare();
                    BindToWare(0);
                }
                // Shows the parcel's BigBagID in parentheses; on postbacks the text box keeps its
                // posted value, so the title is rebuilt the same way.
                pgTitle.Title = pgTitle.Title + "(" + txtEndParcelNo.Text + ")";
            }
            catch (Exception ex)
            {
                // Errors, including a missing or non-numeric bigBagNo, are shown in the message
                // box instead of an error page.
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Appends one default row, quantity 1, weight 1 and the localized name, then rebinds;
        /// every caller resets PackageItemList first, so the repeater ends with exactly that one
        /// row.
        /// </summary>
        private void BindItemData()
        {
            // Despite its name, this value becomes the default TotalWeight of 1.
            var count = 1;
            PackageItemList.Add(
                new ExpressPackageItems
                {
                    UniqueId = Guid.NewGuid(),
                    PackageCount = 1,
                    TotalWeight = count,
                    ItemName = GetText("包裹"),
                    IsDirty = true
                }
            );

            rptPackage.DataSource = PackageItemList;
            rptPackage.DataBind();
        }

        /// <summary>
        /// Shows the bag number and source warehouse name for the id in hfEndParcelId. A parcel
        /// that does not exist leaves both blank without error, while an existing parcel whose
        /// warehouse is missing or has a non-zero DeletionStateCode raises an error.
        /// </summary>
        public void BindFromWare()
        {
            EndParcel tempParcelModel = new EndParcel();
            using (var entity = new ErpEntities())
            {
                // int.Parse throws a FormatException for a non-numeric bigBagNo, which Page_Load's
                // catch reports.
                int tempId = int.Parse(hfEndParcelId.Value);
                tempParcelModel = entity.EndParcels.FirstOrDefault(m => m.Id == tempId);
            }
            if (tempParcelModel != null)
            {
                this.txtEndParcelNo.Text = tempParcelModel.BigBagID;

                List<Warehouse> wareList = new List<Warehouse>();
                using (var entity = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                {
                    // Only the parcel's own warehouse with DeletionStateCode 0 is accepted.
                    Warehouse tempWarehouse = entity.Warehouses.FirstOrDefault(m => m.WarehouseId == tempParcelModel.WarehouseId && m.DeletionStateCode == 0);
                    if (tempWarehouse == null)
                    {
                        throw new Mellatec.MellatecException("无法获取寄货仓信息！");
                    }
                    this.litWarehouseName.Text = tempWarehouse.WareHouseName;
                }
            }
        }

        /// <summary>
        /// Fills ddlUserWare with at most one target warehouse: the given id, or id 6 when 0 is
        /// passed. If that warehouse is not found or has a non-zero DeletionStateCode, the list is
        /// left empty.
        /// </summary>
        public void BindToWare(int warehouseId)
        {
            List<Warehouse> wareList = new List<Warehouse>();

            if (warehouseId == 0)
            {
                warehouseId = 6;
            }

            //获取收货仓库
            using (var entity = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                Warehouse tempTargetWarehouse = entity.Warehouses.FirstOrDefault(m => m.WarehouseId == warehouseId && m.DeletionStateCode == 0);
                if (tempTargetWarehouse != null)
                {
                    wareList.Add(tempTargetWarehouse);
                }
            }
            ddlUserWare.DataSource = wareList;
            // This entity exposes WareHouseName, unlike the domain Warehouse bound in
            // btnWare_Click, which uses WarehouseName; the text field must match each bound type.
            ddlUserWare.DataTextField = "WareHouseName";
            ddlUserWare.DataValueField = "WarehouseId";
            ddlUserWare.DataBind();
        }

        /// <summary>
        /// Replaces the target-warehouse list with warehouses chosen by a stored procedure from the
        /// receiver coordinates, the customer's front website and the user's language. Without both
        /// coordinates it falls back to the single default warehouse.
        /// </summary>
        public void btnWare_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();
                try
                {
                    // Customer codes are stored with a "KH" prefix that the form omits; typing
                    // "1001" looks up "KH1001".
                    string customerCode = "KH" + this.txtCustomerCode.Text.Trim();
                    Customer tempCustomer = null;
                    using (ErpEntities entity = new ErpEntities())
                    {
                        tempCustomer = entity.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                    }
                    if (tempCustomer == null)
                    {
                        throw new Mellatec.MellatecException(100, 339, 2, User.Language);
                    }
                    string latSize = hfLatSize.Value;
                    string lngSize = hfLngSize.Value;
                    // With either coordinate missing no location search is possible, so the
                    // default from BindToWare(0) is shown instead.
                    if (string.IsNullOrEmpty(latSize) || string.IsNullOrEmpty(lngSize))
                    {
                        this.BindToWare(0);
                        return;
                    }
                    SqlParameter[] parameters = new SqlParameter[] {
                        new SqlParameter("@WebsiteId", tempCustomer.FrontWebsiteId),
                        new SqlParameter("@LatSize",latSize),
                        new SqlParameter("@LngSize",lngSize),
                        new SqlParameter("@Language",User.Language)};
                    // Runs dbo.GetWarehouseByLatAndLngSize against the Passport database; its rows
                    // are mapped to domain Warehouse objects for the list.
                    var ds = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Passport, "dbo.GetWarehouseByLatAndLngSize", parameters);
                    List<Mellatec.Api.Domain.Warehouse> WarehouseList = Mellatec.DataTableExtensions.ToList<Mellatec.Api.Domain.Warehouse>(ds);
                    ddlUserWare.DataSource = WarehouseList;
                    ddlUserWare.DataTextField = "WarehouseName";
                    ddlUserWare.DataValueField = "WarehouseId";
                    ddlUserWare.DataBind();
                }
                catch (Exception ex)
                {
                    // The inner catch wraps every failure, the customer-not-found error included,
                    // in a plain Exception with a prefixed message, which the outer catch then
                    // displays.
                    throw new Exception("获取数据失败: " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Handles the per-row add and delete commands; both parse CommandArgument as the row's
        /// Guid, so a non-Guid argument fails before either branch runs.
        /// </summary>
        protected void rptPackage_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            var count = 1;
            try
            {
                Guid id = Guid.Parse(e.CommandArgument.ToString());
                switch (e.CommandName)
                {
                    case "add":
                        // Copies typed values into the list first, because rebinding from
                        // PackageItemList would otherwise discard what the user typed in the
                        // existing rows.
                        RefreshPackageItems();
                        PackageItemList.Add(
                            new ExpressPackageItems
                            {
                                UniqueId = Guid.NewGuid(),
                                PackageCount = 1,
                                IsDirty = true,
                                ItemName = GetText("包裹"),
                                TotalWeight = count
                            }
                            );
                        BindRepeat();
                        break;
                    case "delete":
                        try
                        {
                            // The last remaining row cannot be removed; the repeater is rebound
                            // and the refusal is shown by the catch below.
                            if (PackageItemList.Count() == 1)
                            {
                                BindRepeat();
                                throw new Mellatec.MellatecException(100, 339, 3, User.Language);
                            }
                            // Saves typed values before removing, so the remaining rows keep their
                            // edits after rebinding.
                            RefreshPackageItems();
                            ExpressPackageItems tempItems = PackageItemList.FirstOrDefault(p => p.UniqueId == id);
                            if (tempItems != null)
                            {
                                // An id that matches no row leaves the list unchanged.
                                PackageItemList.Remove(tempItems);
                            }
                            BindRepeat();
                        }
                        catch (Exception ex)
                        {
                            msg.ShowException(ex);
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
        /// Sets localized captions and hides both the add and remove links on each data row, so the
        /// repeater keeps whatever rows BindItemData and the commands produced.
        /// </summary>
        protected void rptPackage_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator rows lack these controls, and FindControl would
                // return null for them.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    LinkButton lbnAdd = (LinkButton)e.Item.FindControl("lbnAdd");
                    LinkButton lbnDelete = (LinkButton)e.Item.FindControl("lbnDelete");

                    lbnAdd.Text = GetText("添加");
                    lbnDelete.Text = GetText("移除");
                    lbnAdd.Visible = false;
                    lbnDelete.Visible = false;

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        /// <summary>
        /// Copies each repeater row's text boxes back into its matching PackageItemList entry,
        /// found by the hidden UniqueId. Blank boxes keep the stored value; non-numeric text makes
        /// int.Parse or decimal.Parse throw, which the calling handler's catch shows.
        /// </summary>
        private void RefreshPackageItems()
        {
            foreach (RepeaterItem item in rptPackage.Items)
            {
                TextBox txtCount = (TextBox)item.FindControl("txtCount");
                TextBox txtItemName = (TextBox)item.FindControl("txtPacName");
                // The txtLength box is read here and stored as PackageLength.
                TextBox txtLWidth = (TextBox)item.FindControl("txtLength");
                TextBox txtWidth = (TextBox)item.FindControl("txtWidth");
                TextBox txtHeight = (TextBox)item.FindControl("txtHeight");
                TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                HiddenField hfUniqueId = (HiddenField)item.FindControl("hfUniqueId");

                Guid uniqueId = Guid.Parse(hfUniqueId.Value);
                ExpressPackageItems tempItems = PackageItemList.FirstOrDefault(p => p.UniqueId == uniqueId);
                if (tempItems != null)
                {
                    if (!string.IsNullOrEmpty(txtCount.Text.Trim()))
                    {
                        tempItems.PackageCount = int.Parse(txtCount.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtItemName.Text.Trim()))
                    {
                        tempItems.ItemName = txtItemName.Text.Trim();
                    }
                    if (!string.IsNullOrEmpty(txtWidth.Text.Trim()))
                    {
                        tempItems.PackageWidth = decimal.Parse(txtWidth.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtLWidth.Text.Trim()))
                    {
                        tempItems.PackageLength = decimal.Parse(txtLWidth.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtHeight.Text.Trim()))
                    {
                        tempItems.PackageHeight = decimal.Parse(txtHeight.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                    {
                        tempItems.TotalWeight = decimal.Parse(txtWeight.Text.Trim());
                    }
                    // Every matched row is marked dirty whether or not any value changed.
                    tempItems.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Rebinds rptPackage from the view-state list, rebuilding every row from the stored
        /// values.
        /// </summary>
        private void BindRepeat()
        {
            rptPackage.DataSource = PackageItemList;
            rptPackage.DataBind();
        }

        /// <summary>
        /// Submits the current tracking number into the parcel. Form checks come first, then the
        /// parcel and reference data are read and checked, and only then does the TransactionScope
        /// write data; label printing, form reset and fee messages follow the save.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // This placeholder is replaced by the lookup by bag number further down.
                EndParcel endParcel = new EndParcel();

                //目地仓库
                if (this.ddlUserWare.SelectedValue == "0")
                {
                    // Guards against a "0" placeholder value; an empty list gives an empty
                    // SelectedValue, not "0".
                    throw new Mellatec.MellatecException("请选择提货网点!");
                }

                if (string.IsNullOrEmpty(txtEndParcelNo.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请输入直发包裹编号!");
                }

                if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请输入快递单号!");
                }

                if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请先输入客户代码!");
                }
                if (string.IsNullOrEmpty(txtReceiver.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请先输入提货人!");
                }
                if (string.IsNullOrEmpty(txtReceMobile.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请先输入电话!");
                }
                if (string.IsNullOrEmpty(txtReceAddress.Text.Trim()))
                {
                    throw new Mellatec.MellatecException("请先输入地址!");
                }

                // Stays empty unless the parcel is type 1, when it receives the new express order
                // number.
                var endParcelNo = String.Empty;
                Queue<string> boxSerialNoQueue = new Queue<string>();
                // Collects label values, partly inside the row loop and partly after the save.
                PrintBoxDto dto = new PrintBoxDto();

                using (var entity = new ErpEntities())
                {
                    bool isCreateNewParcel = false;
                    // The parcel is found here by its BigBagID text, not by the id in
                    // hfEndParcelId.
                    endParcel = entity.EndParcels.FirstOrDefault(m => m.BigBagID == txtEndParcelNo.Text.Trim());
                    if (endParcel == null)
                    {
                        throw new Mellatec.MellatecException("未找到直发包裹信息!");
                    }
                    // Only parcels in status 80 accept entries; the message asks for the sign-off
                    // step first.
                    if (endParcel.ParcelStatus != 80)
                    {
                        throw new Mellatec.MellatecException("直发包裹状态不是‘交出末端’，请先执行签收动作!");
                    }
                    // Type 1 parcels take a separate path throughout: the tracking number must
                    // already be one of the parcel's details, no new parcel detail is written, and
                    // a transnational express order is created instead.
                    if (endParcel.ParcelType == 1)
                    {
                        isCreateNewParcel = true;
                        var detailList = entity.EndParcelDetails.Where(m => m.ParcelId == endParcel.Id).ToList();
                        // Only details with a ParentOrder count; the trimmed tracking number must
                        // equal one of their LogisticsOrderCode values.
                        if (!detailList.Where(m => m.ParentOrder != null).Select(m => m.LogisticsOrderCode).Contains(txtExpressNo.Text.Trim()))
                        {
                            throw new Mellatec.MellatecException("快递单号" + txtExpressNo.Text.Trim() + "无法找到!");
                        }
                    }

                    //获取箱子号sequenceKey
                    string boxSequenceKey = "BoxSerialNoZ";
                    // Picks the box serial sequence by parcel type: 3, 5, 7 and 9 have their own
                    // keys, and every other type, 1 included, uses "BoxSerialNoZ".
                    if (endParcel.ParcelType == 3)
                    {
                        //泰国直发
                        boxSequenceKey = "BoxSerialNoT";
                    }
                    else if (endParcel.ParcelType == 5)
                    {
                        //越南直发
                        boxSequenceKey = "BoxSerialNoV";
                    }
                    else if (endParcel.ParcelType == 7)
                    {
                        boxSequenceKey = "BoxSerialNoK";
                    }
                    else if (endParcel.ParcelType == 9)
                    {
                        boxSequenceKey = "BoxSerialNoJ";
                    }
                    // The serial is drawn before the remaining checks, so a rejected entry has
                    // still requested a number. One serial is queued for the single row
                    // BindItemData seeds, and the row loop dequeues it.
                    boxSerialNoQueue.Enqueue(Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("StockOutBoxes", boxSequenceKey));

                    // Source warehouse of the parcel; it sets billing for existing packages and
                    // drives the country checks below.
                    Warehouse tempWarehouse = null;
                    using (var passportEntitys = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        tempWarehouse = passportEntitys.Warehouses.FirstOrDefault(m => m.WarehouseId == endParcel.WarehouseId && m.DeletionStateCode == 0);
                    }

                    // Read before the transaction and used only for the printed label. When it
                    // has no rows, the label uses the receiver fields entered on the form.
                    DataTable addressInfoDataTable = PublicMethod.GetCustomerReceiveInfoTableByNew("KH" + txtCustomerCode.Text.Trim(), txtExpressNo.Text.Trim());
                    // Target warehouse details, used only for the printed label.
                    var tempTargetWarehouse = new PublicMethod().GetPrintWarehouseNameNew(int.Parse(this.ddlUserWare.SelectedValue));
                    //检索运输订单信息
                    var addOrUp = false;
                    // An existing, undeleted transport package with this tracking number switches
                    // the method into update mode.
                    TransportPackage tempTransportPackages = entity.TransportPackages.FirstOrDefault(m => m.ExpressNo == this.txtExpressNo.Text.Trim() && m.DeletionStateCode == 0);
                    if (tempTransportPackages != null)
                    {
                        addOrUp = true;
                    }

                    //如果已经记录，则不允许再次修改目地仓库、箱子号以及计费方式
                    if (addOrUp && !string.IsNullOrEmpty(tempTransportPackages.BoxSerialNo))
                    {
                        // The package already has a box serial from an earlier entry, so the
                        // tracking number cannot be entered again.
                        throw new Mellatec.MellatecException("当前快递单号【" + this.txtExpressNo.Text.Trim() + "】已生成箱子号【" + tempTransportPackages.BoxSerialNo + "】,不能再继续录入！");
                    }
                    // In update mode for bags other than type 1, a bag detail for the same
                    // tracking number means it is already in some bag, so the entry is refused.
                    if (addOrUp && !isCreateNewParcel)
                    {
                        if (entity.EndParcelDetails.Any(m => m.LogisticsOrderCode == this.txtExpressNo.Text.Trim()))
                        {
                            throw new Mellatec.MellatecException("快递单号【" + this.txtExpressNo.Text.Trim() + "】已录入，请勿重复录入！");
                        }
                    }

                    //计费以直发包裹的寄货仓库为准
                    if (addOrUp && tempWarehouse.WarehouseId != tempTransportPackages.WarehouseId)
                    {
                        // Billing follows the parcel's source warehouse, so an existing package is
                        // moved to it and, when a relation row exists for that warehouse, its
                        // SourceTypeId follows.
                        tempTransportPackages.WarehouseId = tempWarehouse.WarehouseId;
                        var tempSourceType = entity.TransportPackageAndWarehouseRelations.FirstOrDefault(p => p.WarehouseId == tempWarehouse.WarehouseId);
                        if (tempSourceType != null)
                        {
                            tempTransportPackages.SourceTypeId = tempSourceType.SourceTypeId;
                        }
                    }

                    //生成末端独立提货申请单
                    if (isCreateNewParcel)
                    {
                        // Type 1 parcels need a new order number, used as both OrderNo and
                        // ExpressNo of the express order built in the transaction.
                        endParcelNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNoPei");
                    }

                    // Same lookup as the label warehouse; this copy decides whether an express
                    // order is created.
                    var newWarehouse = new PublicMethod().GetPrintWarehouseNameNew(int.Parse(this.ddlUserWare.SelectedValue));
                    #region 验证仓库是否正确
                    // Country checks: type 3 needs a Thai source warehouse, type 5 a Vietnamese
                    // one and type 1 a Chinese one; ToUpper makes the comparison case-insensitive.
                    // The enum casts print the type's name in the message.
                    if (endParcel.ParcelType == 3 && tempWarehouse.CountryCode.ToUpper() != "TH")
                    {
                        throw new Mellatec.MellatecException("直发包裹【" + endParcel.BigBagID + "】类型是【" + (Mellatec.Api.Enums.InterPackageSourceType)3 + "】，寄货仓请选择泰国仓库!");
                    }
                    if (endParcel.ParcelType == 5 && tempWarehouse.CountryCode.ToUpper() != "VN")
                    {
                        throw new Mellatec.MellatecException("直发包裹【" + endParcel.BigBagID + "】类型是【" + (Mellatec.Api.Enums.InterPackageSourceType)5 + "】，寄货仓请选择越南仓库!");
                    }
                    if (isCreateNewParcel && tempWarehouse.CountryCode.ToUpper() != "CN")
                    {
                        throw new Mellatec.MellatecException("直发包裹【" + endParcel.BigBagID + "】类型是【" + (Mellatec.Api.Enums.InterPackageSourceType)1 + "】，寄货仓请选择中国仓库!");
                    }
                    #endregion

                    // Everything saved through the context inside this scope, including the save
                    // in the row loop, is rolled back on dispose unless Complete is reached.
                    using (var transaction = new TransactionScope())
                    {
                        string customerCode = "KH" + this.txtCustomerCode.Text.Trim();
                        Customer customer = entity.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                        if (customer == null)
                        {
                            throw new Mellatec.MellatecException(100, 339, 2, User.Language);
                        }
                        // An empty hidden field is looked up as id 0.
                        long addressId = string.IsNullOrEmpty(hfAddressId.Value) ? 0 : long.Parse(hfAddressId.Value);
                        // Includes District, City, Province and Region so the name chain read
                        // below comes with the address.
                        CustomerReceiveAddress tempCustomerReceiveAddressDomian = entity.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region")
                            .FirstOrDefault(o => o.AddressId == addressId);
                        // A new package needs an address; in update mode the missing values are
                        // taken from the existing package instead.
                        if (tempCustomerReceiveAddressDomian == null && !addOrUp)
                        {
                            throw new Mellatec.MellatecException("无法获取客户的地址信息！");
                        }

                        // One timestamp and one package id are shared by every row written in this
                        // submit.
                        DateTime tempDate = DateTime.Now;
                        Guid packageId = Guid.NewGuid();

                        List<StockOutBox> stockOutBoxList = new List<StockOutBox>();
                        // Declared outside the loop, so after it these hold the last row's values,
                        // which the update branch copies into the existing package item.
                        int tempQuantity = 0;
                        decimal tempWeight = 0;
                        decimal tempLength = 0;
                        decimal tempWidth = 0;
                        decimal tempHeight = 0;
                        decimal tempVolume = 0;
                        foreach (RepeaterItem item in rptPackage.Items)
                        {
                            TextBox txtItemName = (TextBox)item.FindControl("txtPacName");
                            TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                            TextBox txtCount = (TextBox)item.FindControl("txtCount");
                            TextBox txtLWidth = (TextBox)item.FindControl("txtLength");
                            TextBox txtWidth = (TextBox)item.FindControl("txtWidth");
                            TextBox txtHeight = (TextBox)item.FindControl("txtHeight");

                            // Any invalid row stops the whole submit before anything is saved.
                            if (string.IsNullOrEmpty(txtItemName.Text.Trim()))
                            {
                                throw new Mellatec.MellatecException("请输入 包裹名称！");
                            }
                            // Weight and count must be positive; the three dimensions may be zero
                            // but not negative or blank.
                            if (!decimal.TryParse(txtWeight.Text.Trim(), out tempWeight) || tempWeight <= 0)
                            {
                                throw new Mellatec.MellatecException("请输入 有效的重量");
                            }
                            if (!int.TryParse(txtCount.Text.Trim(), out tempQuantity) || tempQuantity <= 0)
                            {
                                throw new Mellatec.MellatecException("请输入 有效的包裹数");
                            }
                            if (!decimal.TryParse(txtLWidth.Text.Trim(), out tempLength) || tempLength < 0)
                            {
                                throw new Mellatec.MellatecException("请输入 有效的长度");
                            }
                            if (!decimal.TryParse(txtWidth.Text.Trim(), out tempWidth) || tempWidth < 0)
                            {
                                throw new Mellatec.MellatecException("请输入 有效的宽度");
                            }
                            if (!decimal.TryParse(txtHeight.Text.Trim(), out tempHeight) || tempHeight < 0)
                            {
                                throw new Mellatec.MellatecException("请输入 有效的高度");
                            }
                            // Converts cubic centimetres to cubic metres, rounded to four places,
                            // with a floor of 0.001. Example: 50 x 40 x 30 gives 60000 / 1000000 =
                            // 0.06; 10 x 10 x 5 gives 0.0005, raised to 0.001; all-zero dimensions
                            // also give 0.001.
                            tempVolume = Math.Round(tempLength * tempWidth * tempHeight / 1000000, 4);
                            if (tempVolume == 0 || tempVolume < decimal.Parse("0.001"))
                            {
                                tempVolume = decimal.Parse("0.001");
                            }
                            // 之前直发包裹已经入库过的承运单号，就不用入库新的明细，但是箱子信息还是需要录入的
                            if (!addOrUp)
                            {
                                // Goods lines are added only for a new package; an existing
                                // package keeps its items and only gets boxes.
                                entity.TransportPackageItems.AddObject(
                                   new TransportPackageItem
                                   {
                                       UniqueId = Guid.NewGuid(),
                                       Remark = "海外仓国际包裹录入界面新增",
                                       GoodName = txtItemName.Text.Trim(),
                                       QcGoodName = txtItemName.Text.Trim(),
                                       E3CataCode = "08",
                                       PackageId = packageId,
                                       PackType = 2,
                                       Quantity = tempQuantity,
                                       SignQuantity = tempQuantity,
                                       PackageCount = 1,
                                       PackageLength = tempLength,
                                       PackageHeight = tempHeight,
                                       PackageWidth = tempWidth,
                                       TotalVolume = tempVolume,
                                       TotalWeight = tempWeight,
                                   });
                            }
                            //添加 进仓单
                            StockOutBox stockOutBoxAdd = new StockOutBox
                            {
                                BoxId = RandomHelper.GetRandomNumber(),
                                BoxSerialNo = boxSerialNoQueue.Dequeue(),
                                WarehouseId = endParcel.WarehouseId.GetValueOrDefault(),
                                TargetWarehouseId = int.Parse(this.ddlUserWare.SelectedValue),
                                InStockStatusId = isCreateNewParcel ? (byte)10 : (byte)15,
                                CustomerCode = customer.CustomerCode,
                                BoxWeight = tempWeight,
                                BoxVolume = tempVolume,
                                BoxLength = tempLength,
                                BoxWidth = tempWidth,
                                BoxHeight = tempHeight,
                                Remark = "海外仓国际包裹录入界面新增",
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName,
                                ModifiedOn = tempDate,
                                ModifiedById = User.UserId,
                                ModifiedByName = User.NativeName,
                                DeletionStateCode = 0,
                                UniqueId = Guid.NewGuid(),
                                IsNormalBox = true,
                                E3SubCataName = txtItemName.Text.Trim(),
                                IsNeedPayFreight = (true && !isCreateNewParcel),
                                CalculateFreightTypeId = (byte)CalculateFreightUnitPriceType.Automatic,
                                IsSync = false,
                                OrderNo = this.txtExpressNo.Text.Trim(),
                                TranationalFreightTypeId = (byte)TransnationalFreightType.ForTThaiLand,
                                StockOutOn = tempDate,//装箱出库:记录操作时间
                                StockOutByName = User.NativeName,//装箱出库:记录操作人姓名
                                StockOutById = User.UserId //装箱出库:记录操作人
                            };
                            // Inbound box at the parcel's source warehouse heading to the chosen
                            // target. Type 1 parcels get status 10 and others 15, and only
                            // non-type-1 boxes are flagged as needing freight.
                            entity.StockOutBoxes.AddObject(stockOutBoxAdd);

                            //添加 出仓单
                            StockOutBox stockOutBoxUp = new StockOutBox
                                        {
                                            BoxId = RandomHelper.GetRandomNumber(),
                                            BoxSerialNo = stockOutBoxAdd.BoxSerialNo,
                                            WarehouseId = int.Parse(this.ddlUserWare.SelectedValue),
                                            InStockStatusId = isCreateNewParcel ? (byte)10 : (byte)5,
                                            CustomerCode = customer.CustomerCode,
                                            BoxWeight = tempWeight,
                                            AbroadBoxWeight = tempWeight,
                                            BoxVolume = tempVolume,
                                            AbroadBoxVolume = tempVolume,
                                            BoxLength = tempLength,
                                            BoxWidth = tempWidth,
                                            BoxHeight = tempHeight,
                                            Remark = "海外仓国际包裹录入界面新增",
                                            CreatedOn = tempDate,
                                            CreatedById = User.UserId,
                                            CreatedByName = User.NativeName,
                                            ModifiedOn = tempDate,
                                            ModifiedById = User.UserId,
                                            ModifiedByName = User.NativeName,
                                            DeletionStateCode = 0,
                                            UniqueId = Guid.NewGuid(),
                                            IsNormalBox = true,
                                            E3SubCataName = txtItemName.Text.Trim(),
                                            IsNeedPayFreight = (true && !isCreateNewParcel),
                                            CalculateFreightTypeId = (byte)CalculateFreightUnitPriceType.Automatic,
                                            IsSync = false,
                                            OrderNo = this.txtExpressNo.Text.Trim(),
                                            TranationalFreightTypeId = (byte)TransnationalFreightType.ForTThaiLand
                                        };
                            // Outbound box at the target warehouse with the same serial, status 10
                            // for type 1 and 5 otherwise, with the abroad weight and volume set to
                            // the entered values.
                            entity.StockOutBoxes.AddObject(stockOutBoxUp);

                            // Only outbound boxes are kept; the package serial, goods name,
                            // express order item and fee messages all read from this list.
                            stockOutBoxList.Add(stockOutBoxUp);

                            // The label uses the serial and name of the last row processed.
                            dto.BoxSerialNo = stockOutBoxAdd.BoxSerialNo;
                            dto.ProductName = stockOutBoxUp.E3SubCataName;

                            if (!isCreateNewParcel)
                            {
                                // Non-type-1 parcels get a detail row for this tracking number
                                // carrying the receiver data. Phone, country, province, city and
                                // district come from the chosen address, or from the existing
                                // package when there is none.
                                EndParcelDetail tempParcelDetail = new EndParcelDetail
                                {
                                    ParcelId = endParcel.Id,
                                    LogisStatus = (int)LogisticsActionsEnum.已出库,
                                    LogisticsOrderCode = this.txtExpressNo.Text.Trim(),
                                    Weight = tempWeight,
                                    WeightUnit = "kg",
                                    Length = tempLength,
                                    Width = tempWidth,
                                    Height = tempHeight,
                                    DimensionUnit = "cm",
                                    Volume = tempVolume,
                                    VolumeUnit = "m³",
                                    ReceiverName = this.txtReceiver.Text.Trim(),
                                    ReceiverPhone = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.Tel : tempTransportPackages.Phone,
                                    ReceiverMobile = this.txtReceMobile.Text.Trim(),
                                    ReceiverCountry = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.Province.Region.Country.CnName : tempTransportPackages.RegionName,
                                    ReceiverProvince = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.Province.CnName : tempTransportPackages.ProvinceName,
                                    ReceiverCity = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.CnName : tempTransportPackages.CityName,
                                    ReceiverDistrict = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.CnName : tempTransportPackages.DistrictName,
                                    ReceiverAddress = this.txtReceAddress.Text.Trim(),
                                    WarehouseId = endParcel.WarehouseId,
                                    TargetWarehouseId = int.Parse(this.ddlUserWare.SelectedValue),
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName,
                                };
                                entity.EndParcelDetails.AddObject(tempParcelDetail);
                                // Saves now so the generated detail Id exists for the product row;
                                // this save is inside the scope and rolls back with it.
                                entity.SaveChanges();//保存获取id

                                entity.EndParcelDetailProducts.AddObject(
                                 new EndParcelDetailProduct
                                 {
                                     ParcelId = endParcel.Id,
                                     ParcelItemId = tempParcelDetail.Id,
                                     Name = txtItemName.Text.Trim(),
                                     CnName = txtItemName.Text.Trim(),
                                     LocalName = txtItemName.Text.Trim(),
                                     Quantity = 1,
                                     CreatedOn = tempDate,
                                     CreatedById = User.UserId,
                                     CreatedByName = User.NativeName
                                 });
                            }
                        }

                        //添加 运输订单 
                        if (!addOrUp)
                        {
                            // New package keyed by packageId, which ties it to the items added in
                            // the loop; its box serial is the first outbound box's. The address is
                            // read directly, which the address check before the loop guarantees
                            // for new packages.
                            entity.TransportPackages.AddObject(
                               new TransportPackage
                               {
                                   UniqueId = packageId,
                                   WarehouseId = endParcel.WarehouseId.GetValueOrDefault(),
                                   ExpressNo = txtExpressNo.Text.Trim(),
                                   CustomerId = customer.CustomerId,
                                   CustomerCode = customerCode,
                                   CustomerName = customer.CustomerName,
                                   ReceiverName = this.txtReceiver.Text.Trim(),
                                   Mobile = this.txtReceMobile.Text.Trim(),
                                   Phone = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.Tel : tempTransportPackages.Phone,
                                   RegionId = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.Province.RegionId : tempTransportPackages.RegionId,
                                   RegionName = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.Province.Region.CnName : tempTransportPackages.RegionName,
                                   ProvinceId = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.ProvinceId : tempTransportPackages.ProvinceId,
                                   ProvinceName = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.Province.CnName : tempTransportPackages.ProvinceName,
                                   CityId = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.CityId : tempTransportPackages.CityId,
                                   CityName = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.City.CnName : tempTransportPackages.CityName,
                                   DistrictId = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.DistrictId : tempTransportPackages.DistrictId,
                                   DistrictName = tempCustomerReceiveAddressDomian != null ? tempCustomerReceiveAddressDomian.District.CnName : tempTransportPackages.DistrictName,
                                   Address = this.txtReceAddress.Text.Trim(),
                                   CreatedOn = tempDate,
                                   CreatedById = User.UserId,
                                   CreatedByName = User.NativeName,
                                   DeletionStateCode = 0,
                                   ModifiedOn = tempDate,
                                   ModifiedById = User.UserId,
                                   ModifiedByName = User.NativeName,
                                   IsNeedQC = false,
                                   E3CataCode = "08",
                                   NativeLogisticsCompanyId = 10,
                                   TransportPackageStatuId = 20,
                                   AddressId = tempCustomerReceiveAddressDomian.AddressId,
                                   TargetWarehouseId = int.Parse(this.ddlUserWare.SelectedValue),
                                   IsCreateBySelf = false,
                                   TransnationalFreightTypeId = (byte)TransnationalFreightType.ForTThaiLand,
                                   DeliveryTypeId = (byte)DeliveryType.Home,
                                   IsNeedBox = false,
                                   BoxSerialNo = stockOutBoxList.FirstOrDefault().BoxSerialNo,
                                   TransportPackageTypeId = (byte)OpratePackageTypeEnum.ERPInput, //UI端海外仓国际包裹录入界面新增
                                   SourceTypeId = endParcel.ParcelType,
                               });
                        }
                        else
                        {
                            // Update mode overwrites the box serial, target warehouse, receiver
                            // fields and status of the existing package.
                            tempTransportPackages.BoxSerialNo = stockOutBoxList.FirstOrDefault().BoxSerialNo;
                            tempTransportPackages.ModifiedById = User.UserId;
                            tempTransportPackages.ModifiedOn = tempDate;
                            tempTransportPackages.ModifiedByName = User.NativeName;
                            tempTransportPackages.TargetWarehouseId = int.Parse(this.ddlUserWare.SelectedValue);
                            tempTransportPackages.ReceiverName = this.txtReceiver.Text.Trim();
                            tempTransportPackages.Mobile = this.txtReceMobile.Text.Trim();
                            tempTransportPackages.Address = this.txtReceAddress.Text.Trim();
                            tempTransportPackages.TransportPackageStatuId = (byte)WLGYMasterStatus.WarehouseStatus;

                            // Only the first item of the package is updated, using the last row's
                            // values.
                            TransportPackageItem tempTransportPackageItem = entity.TransportPackageItems.FirstOrDefault(m => m.PackageId == tempTransportPackages.UniqueId );
                            if(tempTransportPackageItem != null)
                            {
                                tempTransportPackageItem.GoodName = stockOutBoxList.FirstOrDefault().E3SubCataName;
                                tempTransportPackageItem.Quantity = tempQuantity;
                                tempTransportPackageItem.PackageCount = 1;
                                tempTransportPackageItem.PackageLength = tempLength;
                                tempTransportPackageItem.PackageHeight = tempHeight;
                                tempTransportPackageItem.PackageWidth = tempWidth;
                                tempTransportPackageItem.TotalVolume = tempVolume;
                                tempTransportPackageItem.TotalWeight = tempWeight;
                            }
                        }

                        if (!isCreateNewParcel)
                        {
                            // The parcel's count grows by one per submit, however many rows were
                            // entered.
                            endParcel.ParcelQuantity = endParcel.ParcelQuantity + 1;
                        }

                        // For type 1, an express order is created only when the target warehouse
                        // is domestic or overseas; other warehouse types, or a missing warehouse,
                        // create none.
                        if (isCreateNewParcel && newWarehouse != null)
                        {
                            if (newWarehouse.WarehouseTypeId == (byte)WarehouseTypeEnum.Domestic || newWarehouse.WarehouseTypeId == (byte)WarehouseTypeEnum.OverSeas)
                            {
                                // The order's customer, district, address and coordinates come
                                // from the chosen address, while receiver name and mobile come
                                // from the form. RandomCode is the six-digit code from
                                // GetRandomByDevliery.
                                TransnationalExpressOrder tempOrder = new TransnationalExpressOrder
                                {
                                    TransnationalId = RandomHelper.GetRandomNumber(),
                                    OrderNo = endParcelNo,
                                    WarehouseId = int.Parse(this.ddlUserWare.SelectedValue),
                                    CustomerCode = tempCustomerReceiveAddressDomian.CustomerCode,
                                    CompanyId = 4,
                                    ExpressNo = endParcelNo,
                                    DistrictId = tempCustomerReceiveAddressDomian.DistrictId,
                                    Address = tempCustomerReceiveAddressDomian.Address,
                                    ReceiverName = txtReceiver.Text.Trim(),
                                    Mobile = txtReceMobile.Text.Trim(),
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName,
                                    ModifiedOn = tempDate,
                                    ModifiedById = User.UserId,
                                    ModifiedByName = User.NativeName,
                                    DeletionStateCode = 0,
                                    UniqueId = Guid.NewGuid(),
                                    IsQuavaTor = false,
                                    StatuId = (byte)TransnationalStatus.Advanced,
                                    PickUpTypeId = (byte)PickUpType.TakeTheGoods,
                                    RandomCode = this.GetRandomByDevliery(),
                                    AddressUniqueId = tempCustomerReceiveAddressDomian.UniqueId,
                                    LatSize = tempCustomerReceiveAddressDomian.LatSize,
                                    LngSize = tempCustomerReceiveAddressDomian.LngSize,
                                    PackageTypeId = (byte)TransnationalPackageType.OverseaDirect,
                                    CityName = tempCustomerReceiveAddressDomian.CityName,
                                    DistrictName = tempCustomerReceiveAddressDomian.DistrictName,
                                    IsAdvance = false
                                };
                                entity.TransnationalExpressOrders.AddObject(tempOrder);

                                // Links the order to the first outbound box.
                                entity.TransnationalExpressOrderItems.AddObject(
                                    new TransnationalExpressOrderItem
                                    {
                                        TransnationalId = tempOrder.TransnationalId,
                                        BoxId = stockOutBoxList.FirstOrDefault().BoxId,
                                        DeletionStateCode = 0,
                                        UniqueId = Guid.NewGuid()
                                    });
                            }
                        }

                        // A save that reports no affected rows is treated as failure and thrown
                        // before Complete, so the scope rolls back.
                        if (entity.SaveChanges() <= 0)
                        {
                            throw new Mellatec.MellatecException("操作失败");
                        }
                        transaction.Complete();

                        // Everything from here on runs after Complete but inside the using block.
                        // A throw here still lets the TransactionScope dispose and commit, yet
                        // the user sees an error.
                        DataRow addressRow = addressInfoDataTable.Rows.Count > 0 ? addressInfoDataTable.Rows[0] : null;
                        // The first row of the address table read earlier supplies the label's
                        // receiver name, mobile and address; an empty table uses the form fields.
                        dto.ReceName = addressRow != null ? addressRow["Name"].ToString() : txtReceiver.Text.Trim();
                        dto.ReceMobile = addressRow != null ? addressRow["Mobile"].ToString() : txtReceMobile.Text.Trim();
                        dto.ReceAddress = addressRow != null ? addressRow["Address"].ToString() : txtReceAddress.Text.Trim();
                        dto.CustomerCode = txtCustomerCode.Text.Trim();
                        dto.ExpressNo = txtExpressNo.Text.Trim();
                        dto.WarehouseName = tempTargetWarehouse.WarehouseName;
                        // The warehouse code is printed as the English name and Consignee as the
                        // group.
                        dto.WarehouseEnName = tempTargetWarehouse.WarehouseCode;
                        dto.WareGroup = tempTargetWarehouse.Consignee;
                        dto.FrieghtName = "陆运";
                        StringBuilder printScript = new StringBuilder();
                        printScript.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // Every argument goes through JsString before being placed between single
                        // quotes, so quotes or line breaks in user data stay inside the JavaScript
                        // string literals.
                        printScript.Append("PrintBox2022('" + JsString(dto.BoxSerialNo) + "','" + JsString(dto.CustomerCode) + "','" + JsString(dto.ExpressNo) + "','" + JsString(dto.WarehouseName) + "','" + JsString(dto.WarehouseEnName) + "','" + JsString(dto.FrieghtName) + "','" + JsString(dto.ReceName) + "','" + JsString(dto.ReceMobile) + "','" + JsString(dto.ReceAddress) + "','" + JsString(dto.WareGroup) + "');");
                        printScript.Append("</script>");
                        // A fresh Guid key means each submit registers its own script rather than
                        // being dropped as a duplicate of an earlier key.
                        ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), printScript.ToString());

                        // Records the entered package in the view-state summary, which
                        // RefreshPackageList then shows.
                        ExpressPackageDTOList.Add(new ExpressPackageDTO()
                        {
                            BigBagNo = this.txtEndParcelNo.Text.Trim(),
                            ExpressNo = this.txtExpressNo.Text.Trim(),
                            CustomerCode = customer.CustomerCode,
                            WarehouseName = this.litWarehouseName.Text,
                            TargetWarehouseName = this.ddlUserWare.SelectedItem.Text,
                            PackageName = stockOutBoxList.FirstOrDefault().E3SubCataName
                        });
                        RefreshPackageList(ExpressPackageDTOList);

                        // Clears every entry field except the parcel number, so the next tracking
                        // number can be entered into the same parcel.
                        hfLatSize.Value = hfLngSize.Value = hfAddressId.Value = this.txtExpressNo.Text = this.txtCustomerCode.Text = this.txtReceiver.Text = this.txtReceMobile.Text = this.txtReceAddress.Text = string.Empty;

                        // Resets to a single default row.
                        PackageItemList = new List<ExpressPackageItems>();
                        BindItemData();

                        // Fee messages go only to boxes flagged as needing freight, so never for
                        // type 1, and only when at least one dimension is positive.
                        var autoCreateFrieghtBoxList = stockOutBoxList.Where(m => m.IsNeedPayFreight && (m.BoxLength > 0 || m.BoxWidth > 0 || m.BoxHeight > 0)).ToList();
                        autoCreateFrieghtBoxList.ForEach(M =>
                        {
                            // One JSON message per box carries its serial and the shared
                            // timestamp.
                            string jsonMessage = NewtonsoftJsonHelper.ObjectToJSON(
                                new CreateFeeServiceEto
                                {
                                    StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成,
                                    StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto
                                    {
                                        ValueString = M.BoxSerialNo
                                    },
                                    CreatedOn = tempDate
                                });
                            // A producer is built for each message on the CreateFeeService
                            // exchange, of type direct, with the queue name as routing key.
                            var rabbitMqProducer = new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange,
                                "direct", false).SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build();
                            rabbitMqProducer.PublishMessage(jsonMessage);
                            // Each published message is also logged with its JSON.
                            Mellatec.Trace.ServerSide.Instance.Info("直发包裹:ERP已执行推送【" + Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成.ToString() + "】操作，数据【" + jsonMessage + "】");
                        });
                    }
                    // Back to the default target warehouse for the next entry.
                    BindToWare(0);
                    msg.Show("操作成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Sucess);
                }
            }
            catch (Mellatec.MellatecException ex)
            {
                // Business-rule failures are only shown.
                msg.ShowException(ex);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // Other failures are shown and also logged with the message, the inner message and
                // the stack trace.
                Mellatec.Trace.ServerSide.Instance.Info($@"{ex?.Message}/{ex.InnerException?.Message}/{ex?.StackTrace}");
            }
        }

        /// <summary>
        /// Null becomes an empty string; HttpUtility.JavaScriptStringEncode escapes quotes,
        /// backslashes and control characters so the text can sit inside a quoted script string.
        /// </summary>
        private static string JsString(object value)
        {
            return System.Web.HttpUtility.JavaScriptStringEncode(value == null ? string.Empty : value.ToString());
        }

        /// <summary>
        /// Produces a six-digit code from four bytes of a cryptographic random number generator.
        /// </summary>
        private string GetRandomByDevliery()
        {
            byte[] buffer = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            uint value = BitConverter.ToUInt32(buffer, 0);
            // value % 899999 ranges from 0 to 899998, so the result lies between 100000 and
            // 999998. Example: 1000000 gives 1000000 % 899999 = 100001, so the result is 200001.
            // The remainder stays below int.MaxValue, so the cast cannot overflow.
            var result = 100000 + (int)(value % 899999); // 6位随机数
            return result.ToString();
        }

        /// <summary>
        /// Prefills the form from a transport package with this tracking number created in the last
        /// three months, or clears it when none is found; an empty tracking number does nothing.
        /// </summary>
        protected void btnExpressNo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                {
                    using (var entity = new ErpEntities())
                    {
                        //为提升查询效率，增加查询时间段为最近3个月
                        DateTime limateDate = DateTime.Now.AddMonths(-3);
                        // Only undeleted packages created in the last three months are searched,
                        // so older ones are treated as unknown.
                        TransportPackage tempTransportPackage = entity.TransportPackages.FirstOrDefault(m => m.ExpressNo == txtExpressNo.Text.Trim() && m.DeletionStateCode == 0 && m.CreatedOn >= limateDate);
                        if (tempTransportPackage == null)
                        {
                            // Unknown number: everything but the tracking number and the parcel is
                            // cleared, and the rows and the target warehouse go back to their
                            // defaults.
                            hfLatSize.Value = hfLngSize.Value = hfAddressId.Value = this.txtCustomerCode.Text = this.txtReceiver.Text = this.txtReceMobile.Text = this.txtReceAddress.Text = string.Empty;

                            PackageItemList = new List<ExpressPackageItems>();
                            BindItemData();

                            BindToWare(0);

                            return;
                        }

                        // ToUpper before Replace strips the prefix in any case, so "kh1001" shows
                        // as "1001". Every "KH" in the code is removed, not only a leading one.
                        this.txtCustomerCode.Text = tempTransportPackage.CustomerCode.ToUpper().Replace("KH", "");

                        // Only active collection addresses of the package's customer are
                        // considered.
                        var tempAddress = entity.CustomerReceiveAddresses.Where(m => m.CustomerId == tempTransportPackage.CustomerId
                                                     && m.AddressTypeId == (byte)AddressType.Collection
                                                     && m.DeletionStateCode == 0);
                        //地址赋值
                        if (tempAddress.Count() > 0)
                        {
                            // The default address wins and also supplies coordinates; otherwise
                            // the package's own receiver fields are used and the coordinate fields
                            // keep their earlier values. With no addresses at all the receiver
                            // fields are left as they were.
                            CustomerReceiveAddress tempCusAddress = tempAddress.FirstOrDefault(m => m.IsDefaultAddress ?? false);

                            if (tempCusAddress != null)
                            {
                                this.txtReceiver.Text = tempCusAddress.ReceiverName;
                                this.txtReceMobile.Text = tempCusAddress.Mobile;
                                this.txtReceAddress.Text = tempCusAddress.Address;
                                hfAddressId.Value = tempCusAddress.AddressId.ToString();
                                hfLatSize.Value = tempCusAddress.LatSize.ToString();
                                hfLngSize.Value = tempCusAddress.LngSize.ToString();
                            }
                            else
                            {
                                this.txtReceiver.Text = tempTransportPackage.ReceiverName;
                                this.txtReceMobile.Text = tempTransportPackage.Mobile;
                                this.txtReceAddress.Text = tempTransportPackage.Address;
                                hfAddressId.Value = tempTransportPackage.AddressId.ToString();
                            }
                        }

                        //明细
                        List<TransportPackageItem> tempTransportpackageItem = entity.TransportPackageItems.Where(m => m.PackageId == tempTransportPackage.UniqueId).ToList();

                        if (tempTransportpackageItem.Count > 0)
                        {
                            // Only the first item is used, copied into every repeater row.
                            var tempItem = tempTransportpackageItem.FirstOrDefault();

                            foreach (RepeaterItem item in rptPackage.Items)
                            {
                                TextBox txtItemName = (TextBox)item.FindControl("txtPacName");
                                TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                                TextBox txtCount = (TextBox)item.FindControl("txtCount");
                                TextBox txtLWidth = (TextBox)item.FindControl("txtLength");
                                TextBox txtWidth = (TextBox)item.FindControl("txtWidth");
                                TextBox txtHeight = (TextBox)item.FindControl("txtHeight");

                                txtItemName.Text = tempItem?.GoodName;

                                txtCount.Text = tempItem?.Quantity.ToString();

                                txtWeight.Text = tempItem?.TotalWeight.ToString();
                                txtLWidth.Text = tempItem?.PackageLength.ToString();
                                txtWidth.Text = tempItem?.PackageWidth.ToString();
                                txtHeight.Text = tempItem?.PackageHeight.ToString();
                            }
                        }
                        // Shows the package's stored target warehouse, or the default when it is
                        // 0.
                        BindToWare(tempTransportPackage.TargetWarehouseId);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Fills the receiver fields from the customer's default collection address and picks the
        /// target warehouse for that customer. It returns quietly when the parcel number or
        /// customer code is empty.
        /// </summary>
        public void btnReturnBagList_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtEndParcelNo.Text))
                {
                    return;
                }

                if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    return;
                }

                // Without a tracking number the receiver fields and target list are reset first,
                // and the lookup still goes on.
                if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                {
                    hfLatSize.Value = hfLngSize.Value = hfAddressId.Value = this.txtReceiver.Text = this.txtReceMobile.Text = this.txtReceAddress.Text = string.Empty;
                    this.BindToWare(0);
                }

                using (var entity = new ErpEntities())
                {
                    // The parcel is read only to confirm that it exists.
                    EndParcel tempParcel = entity.EndParcels.FirstOrDefault(m => m.BigBagID == txtEndParcelNo.Text.Trim());
                    if (tempParcel == null)
                    {
                        throw new Mellatec.MellatecException("未找到直发包裹信息!");
                    }

                    string customerCode = "KH" + txtCustomerCode.Text.Trim();
                    Customer tempCustomer = entity.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                    if (tempCustomer == null)
                    {
                        throw new Mellatec.MellatecException(100, 339, 2, User.Language);
                    }

                    IQueryable<CustomerReceiveAddress> tempCusAddress =
                        entity.CustomerReceiveAddresses.Where(m => m.CustomerId == tempCustomer.CustomerId
                                                     && m.AddressTypeId == (byte)AddressType.Collection
                                                     && m.DeletionStateCode == 0);

                    // With no collection address, or none marked default, the select and create
                    // address buttons that Page_Load hides on each request are shown, and the
                    // method stops.
                    if (tempCusAddress.Count() <= 0)
                    {
                        this.btnSelectAddress.Visible = true;
                        this.inputbtnCreateAddress.Visible = true;
                        return;
                    }

                    CustomerReceiveAddress tempCustomerReceiveAddress = tempCusAddress.FirstOrDefault(m => m.IsDefaultAddress ?? false);
                    if (tempCustomerReceiveAddress == null)
                    {
                        this.btnSelectAddress.Visible = true;
                        this.inputbtnCreateAddress.Visible = true;
                        return;
                    }

                    // Rewrites the customer code from the address, removing "KH" the same way
                    // btnExpressNo_Click does.
                    this.txtCustomerCode.Text = tempCustomerReceiveAddress.CustomerCode.ToUpper().Replace("KH", "");

                    this.txtReceiver.Text = tempCustomerReceiveAddress.ReceiverName;
                    this.txtReceMobile.Text = tempCustomerReceiveAddress.Mobile;
                    this.txtReceAddress.Text = tempCustomerReceiveAddress.Address;
                    hfAddressId.Value = tempCustomerReceiveAddress.AddressId.ToString();
                    // Coordinates are copied only when present, so empty ones leave earlier values
                    // in the hidden fields.
                    if (!string.IsNullOrEmpty(tempCustomerReceiveAddress.LatSize))
                        hfLatSize.Value = tempCustomerReceiveAddress.LatSize.ToString();
                    if (!string.IsNullOrEmpty(tempCustomerReceiveAddress.LngSize))
                        hfLngSize.Value = tempCustomerReceiveAddress.LngSize.ToString();
                    PublicMethod tempPublicMethod = new PublicMethod();
                    // The target warehouse id comes from PublicMethod for this customer and the
                    // collection address type; BindToWare turns 0 into the default.
                    var tempTargetWarehouseId = tempPublicMethod.GetCustomerReceiveWarehouse(tempCustomer.CustomerId, (byte)AddressType.Collection);
                    this.BindToWare(tempTargetWarehouseId);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Makes the summary repeater visible and binds it to the given list, showing every package
        /// entered so far.
        /// </summary>
        private void RefreshPackageList(List<ExpressPackageDTO> sourceData)
        {
            this.rptAddPackageList.Visible = true;
            this.rptAddPackageList.DataSource = sourceData;
            rptAddPackageList.DataBind();
        }
    }
}
