/*
 * Lets an operator scan outgoing direct-parcel boxes one at a time, check each against the boxes
 * already scanned, and then confirm them all as one collected package. The scanned boxes are kept
 * as a list of Box snapshots in ViewState across postbacks. The scan handler adds to the list and
 * the remove handler takes from it. After every change BindBox redraws the repeater and rewrites
 * the hidden fields for target warehouse, source warehouse, website, freight calculation type,
 * agent flag and split marker. SavaData reads those hidden fields plus the entered dimensions and
 * weight. It writes one StockOutCollectBox and links each listed box row to it. It then clears the
 * list, publishes a fee-service message through RabbitMQ and registers a client-side print script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity.Core.Objects;
using Mellatec;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Eto;
using Mellatec.Api;
using Loda.Framework.Rabbit;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    using Box = Mellatec.Api.Domain.Box;
    using Base_Dictionary = Mellatec.Data.SqlClient.Base_Dictionary;
    using FrontWebsite = Mellatec.Data.SqlClient.FrontWebsite;
    using EnumBaseDicTypes = Mellatec.Api.Enums.Base_Dictionary;
    using EnumDicType = Mellatec.Api.Enums.Base_Dictionary;
    using CategorySourceType = Mellatec.Api.Enums.Base_Dictionary;
    using EnumCollectBoxType = Mellatec.Api.Enums.CollectBoxTypeEnum;
    using EnumBoxGoodType = Mellatec.Api.Enums.CollectGoodTypeEnum;
    using EnumWarehouse = Mellatec.Api.Enums.Warehouses;
    using EnumWarehouseType = Mellatec.Api.Enums.WarehouseType;
    using Box_CalculateFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
    using EnumBoxCalFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
    using EnumTransnationalFreightTypes = Mellatec.Api.Enums.TransnationalFreightTypes;
    using EnumtTransnationalFreightType = Mellatec.Api.Enums.TransnationalFreightTypes;
    using EnumStockOutCollectBoxInStockStatus = Mellatec.Api.Enums.InStockStatus;
    using BasicEtoEnums = Mellatec.Api.Enums.BasicEtoEnums;
    /// <summary>
    /// 直发包裹集包
    /// </summary>
    public class InternationalPackageBoxCollection : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Controls bound from the markup. The hidden fields carry values that BindBox computes
        /// from the scanned list, so SavaData can read them on a later postback without reloading
        /// the boxes.
        /// </summary>
        protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected System.Web.UI.WebControls.Label litSureCount;
        protected Mellatec.Web.UI.WebControls.Button btnSearch;
        protected System.Web.UI.WebControls.Literal litTarehouseName;
        protected System.Web.UI.WebControls.Literal litFreightType;
        protected System.Web.UI.WebControls.Repeater rptBoxList;
        protected System.Web.UI.WebControls.HiddenField hfTargetwarehouseId;
        protected System.Web.UI.WebControls.HiddenField hfCalFreightTypeId;
        protected System.Web.UI.WebControls.HiddenField hfWebsiteId;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr_size;
        protected System.Web.UI.WebControls.HiddenField hfWarehouseId;
        protected System.Web.UI.WebControls.TextBox txtLong;
        protected System.Web.UI.WebControls.TextBox txtWidth;
        protected System.Web.UI.WebControls.TextBox txtHeight;
        protected System.Web.UI.HtmlControls.HtmlTableRow tr_volume;
        protected System.Web.UI.WebControls.TextBox txtVolume;
        protected System.Web.UI.WebControls.TextBox txtWeight;
        protected System.Web.UI.WebControls.RadioButtonList rblFreightType;
        protected System.Web.UI.WebControls.RadioButtonList rblCollectBoxType;
        protected System.Web.UI.WebControls.RadioButtonList rblCollectGoodType;
        protected System.Web.UI.WebControls.Button btnSave;
        protected System.Web.UI.WebControls.HiddenField hfIsAgent;
        protected System.Web.UI.WebControls.HiddenField hfCaluType;
        protected System.Web.UI.WebControls.Label litTotalWeight;

        /// <summary>
        /// 出库的箱子，扫描信息
        /// </summary>
        private List<Box> _stockOutBoxesList
        {
            // Returns whatever ViewState holds, cast to a list. Until Page_Load assigns it on the
            // first request, the getter returns null. The list survives postbacks only because
            // ViewState round-trips it.
            get { return (List<Mellatec.Api.Domain.Box>)ViewState["_stockOutBoxesList"]; }
            set { ViewState["_stockOutBoxesList"] = value; }
        }

        /// <summary>
        /// Runs on every request. Captions are localized through GetText and CheckRight(117) is
        /// called before any data work. Any exception raised here is shown in the message box
        /// instead of breaking the page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnSearch.Text = GetText("扫描");
                btnSave.Text = GetText("确认集包");
                pgTitle.Title = GetText("直发包裹集包");
                CheckRight(117);
                this.txtBoxSerialNo.Focus();

                // Binding the dictionaries and resetting the list only on the first request keeps
                // the operator's radio selections and scanned boxes on postbacks.
                if (!IsPostBack)
                {
                    // Starting with an empty list makes BindBox take its empty branch, which
                    // clears every field and hides the repeater.
                    _stockOutBoxesList = new List<Mellatec.Api.Domain.Box>();

                    BindDicData();

                    BindBox();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 填充集包类型、运输方式、货物类型
        /// </summary>
        private void BindDicData()
        {
            // One context serves all three lookups. Each radio list is bound and then given a
            // default. Setting SelectedValue to a value that no bound item has makes ASP.NET
            // throw, and Page_Load reports that.
            using (ErpEntities db = new ErpEntities())
            {
                //集包箱子类型
                var baseDicListBoxType = db.Base_Dictionary.Where(p => p.Type == (byte)EnumBaseDicTypes.集包类型);
                // The collect box types come from dictionary rows of the 集包类型 type and use the
                // dictionary Value as the item value. BindBox does not change this selection,
                // while the scan handler copies it onto each scanned box.
                rblCollectBoxType.DataSource = baseDicListBoxType;
                rblCollectBoxType.DataTextField = "CnName";
                rblCollectBoxType.DataValueField = "Value";
                rblCollectBoxType.DataBind();
                rblCollectBoxType.SelectedValue = ((byte)EnumCollectBoxType.未确认类型).ToString();

                //运输方式
                var baseDicList = db.TransnationalFreightTypes.Where(p => p.DeletionStateCode == 0).ToList();
                rblFreightType.DataSource = baseDicList;
                rblFreightType.DataTextField = "CnName";
                rblFreightType.DataValueField = "ID";
                rblFreightType.DataBind();
                rblFreightType.SelectedValue = ((byte)TransnationalFreightTypes.内陆运输).ToString();

                // 货物类型
                var goodTypeList = db.Base_Dictionary.Where(p => p.Type == (byte)EnumBaseDicTypes.货物类型).OrderBy(p => p.DataIndex).ToList();
                rblCollectGoodType.DataSource = goodTypeList;
                rblCollectGoodType.DataTextField = "CnName";
                rblCollectGoodType.DataValueField = "Value";
                rblCollectGoodType.DataBind();
                rblCollectGoodType.SelectedValue = ((byte)EnumBoxGoodType.普货).ToString();
            }
        }

        /// <summary>
        /// 绑定出库箱子
        /// </summary>
        public void BindBox()
        {
            // Rebuilds the display from _stockOutBoxesList. The first listed box stands for the
            // whole package: goods type, freight calculation type, target warehouse name, freight
            // type and website all come from it. The size row is visible by default and the volume
            // row hidden.
            tr_size.Visible = true;
            tr_volume.Visible = false;

            if (_stockOutBoxesList.Count > 0)
            {
                var first = _stockOutBoxesList.FirstOrDefault();
                //箱子的集包仓
                var nowWarehouse = first.WarehouseId;
                //判断箱子所在仓库是否代理仓
                var isAgent = CheckWarehouseIsAgent(nowWarehouse);

                hfIsAgent.Value = isAgent ? "1" : "0"; // 是否代理仓

                // Distinct warehouse IDs decide below whether the boxes come from one site or from
                // several.
                var warehouseIds = _stockOutBoxesList.Select(p => p.WarehouseId).Distinct().ToList();
                //运输方式
                var freightTypeIdList = _stockOutBoxesList.Select(p => p.TranationalFreightTypeId).Distinct().ToList();
                // The scan handler rejects a box whose freight type differs from a listed one, so
                // more than one distinct value is treated as a data error.
                if (freightTypeIdList.Count > 1)
                {
                    throw new MellatecException(GetText("数据异常，请联系IT"));
                }
                // Inland boxes must all come from one warehouse. For any other freight type with
                // several source warehouses, the target is switched to 香港直营站 and hfCaluType is set
                // to the split marker. For example, air boxes from warehouses 5 and 7 give target
                // 香港直营站, and SavaData appends "(杂拆)" to the Chinese shipping mark.
                if (freightTypeIdList.FirstOrDefault() == (byte)TransnationalFreightTypes.内陆运输)
                {
                    if (warehouseIds.Count > 1)
                    {
                        throw new MellatecException(GetText("陆运数据异常，有多个网点箱子"));
                    }
                }
                else if (warehouseIds.Count > 1)
                {
                    nowWarehouse = (int)EnumWarehouse.香港直营站;
                    hfCaluType.Value = "杂拆";
                }

                //货物类型
                if (first.BoxGoodTypeId != null)
                {
                    // Scanned boxes carry the goods type that was selected when they were scanned.
                    // This line puts the first box's goods type back into the radio list after a
                    // rebind.
                    rblCollectGoodType.SelectedValue = first.BoxGoodTypeId.Value.ToString();
                }

                // For the 航司箱子散货 calculation type, the summed-volume row is shown instead of the
                // dimension inputs.
                if (first.CalculateFreightTypeId == (byte)Box_CalculateFreightType.航司箱子散货)
                {
                    tr_size.Visible = false;
                    tr_volume.Visible = true;
                }
                //平台
                if (string.IsNullOrEmpty(this.hfWebsiteId.Value))
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        var cusInfo = db.Customers.FirstOrDefault(p => p.CustomerCode == first.CustomerCode);
                        if (cusInfo != null)
                        {
                            hfWebsiteId.Value = cusInfo.FrontWebsiteId.ToString();
                        }
                    }
                }
                ///进入仓
                hfTargetwarehouseId.Value = nowWarehouse.ToString();

                // The source warehouse sent to SavaData is always 香港直营站, whatever warehouse the
                // boxes came from.
                hfWarehouseId.Value = ((int)EnumWarehouse.香港直营站).ToString();
                hfCalFreightTypeId.Value = first.CalculateFreightTypeId.ToString();
                ///目的仓文本
                litTarehouseName.Text = first.TargetWarehouseName;
                this.rblFreightType.SelectedValue = first.TranationalFreightTypeId.ToString();
                //运输方式文本
                litFreightType.Text = first.TranslationFreightType;

                ///显示list集合
                this.rptBoxList.Visible = true;
                rptBoxList.DataSource = _stockOutBoxesList;
                rptBoxList.DataBind();

                // The weight box is an editable TextBox prefilled with the sum of the snapshot
                // weights. For example, boxes of 3.5 and 4.2 give 7.7. SavaData saves whatever the
                // operator leaves in it.
                this.txtWeight.Text = _stockOutBoxesList.Sum(p => p.Weight).ToString();
                litTotalWeight.Text = _stockOutBoxesList.Sum(p => p.Weight).ToString();
                this.txtVolume.Text = _stockOutBoxesList.Sum(p => p.Size).ToString();

                //箱子尺寸
                if (_stockOutBoxesList.Count == 1)
                {
                    this.txtLong.Text = first.BoxLength != null ? first.BoxLength.Value.ToString() : "";
                    this.txtWidth.Text = first.BoxWidth != null ? first.BoxWidth.Value.ToString() : "";
                    this.txtHeight.Text = first.BoxHeight != null ? first.BoxHeight.Value.ToString() : "";
                }
                else
                {
                    this.txtLong.Text = "";
                    this.txtWidth.Text = "";
                    this.txtHeight.Text = "";
                }
            }
            else
            {
                // The empty branch also clears hfWebsiteId and hfTargetwarehouseId. Once every box
                // has been removed, the next scan may come from any website or warehouse.
                tr_size.Visible = true;
                tr_volume.Visible = false;
                txtWeight.Text = "";
                this.litTotalWeight.Text = "";
                this.txtVolume.Text = "";
                this.txtLong.Text = "";
                this.txtWidth.Text = "";
                this.txtHeight.Text = "";
                this.hfTargetwarehouseId.Value = "";
                this.hfWarehouseId.Value = "";
                this.litTarehouseName.Text = "";
                this.hfCalFreightTypeId.Value = "";
                this.hfWebsiteId.Value = "";
                this.hfCaluType.Value = "";
                this.hfIsAgent.Value = "";
                this.litFreightType.Text = "";

                this.rptBoxList.Visible = false;
            }

            //集包数量
            litSureCount.Text = _stockOutBoxesList.Count.ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // AvoidRefresh runs before SavaData. Validation errors thrown as MellatecException
                // are logged with their message and shown. Because SaveChanges is the only commit,
                // an error raised before it leaves the database unchanged. An error after it, such
                // as a failed publish, is still shown even though the package has already been
                // stored.
                AvoidRefresh();
                SavaData();
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SavaData()
        {
            // The checks run in order: at least one box, a goods type other than "0", then length,
            // width and height. Each must parse as a decimal and be greater than zero.
            if (_stockOutBoxesList.Count() == 0)
            {
                throw new MellatecException(GetText("请选择箱子"));
            }
            if (rblCollectGoodType.SelectedValue == "0")
            {
                throw new MellatecException(GetText("请选择货物类型"));
            }
            decimal boxLength = 0;
            decimal boxWidth = 0;
            decimal boxHeigth = 0;
            decimal boxVolume = 0;
            // This field is always filled here, because BindBox sets it whenever the list is
            // non-empty, which the first check guarantees.
            byte calFreightTypeid = byte.Parse(this.hfCalFreightTypeId.Value);
            if (!decimal.TryParse(this.txtLong.Text.Trim(), out boxLength) || boxLength <= 0)
            {
                throw new MellatecException(GetText("请输入 有效长度值"));
            }
            if (!decimal.TryParse(this.txtWidth.Text.Trim(), out boxWidth) || boxWidth <= 0)
            {
                throw new MellatecException(GetText("请输入 有效宽度值"));
            }
            if (!decimal.TryParse(this.txtHeight.Text.Trim(), out boxHeigth) || boxHeigth <= 0)
            {
                throw new MellatecException(GetText("请输入 有效高度值"));
            }
            //计算体积
            boxVolume = Math.Round((boxLength * boxWidth * boxHeigth) / 1000000, 4);

            //箱子的集包仓
            int fromWarehouseId = int.Parse(this.hfWarehouseId.Value);
            //进入仓
            int targetWarehouseId = int.Parse(this.hfTargetwarehouseId.Value);
            //平台
            int websiteId = int.Parse(this.hfWebsiteId.Value);

            using (ErpEntities db = new ErpEntities())
            {
                FrontWebsite website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == websiteId);
                if (website is null)
                {
                    throw new MellatecException(GetText("未找到前台信息"));
                }
                // The freight type is read from the radio list, which BindBox set to the first
                // box's type but which the operator can still change. The chosen ID must exist in
                // TransnationalFreightTypes.
                byte freightTypeId = byte.Parse(this.rblFreightType.SelectedValue);
                TransnationalFreightType transnationalFreightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == freightTypeId);
                if (transnationalFreightType is null)
                {
                    throw new MellatecException(GetText("未找到运输方式"));
                }
                // For website 9, a package with the 航司箱子散货 calculation type or with any of the
                // three FBM freight types is sent to the website's NativeWarehouseId instead of
                // the hidden target warehouse.
                if (website.WebsiteId == 9)
                {
                    if (calFreightTypeid == (byte)EnumBoxCalFreightType.航司箱子散货
                        || freightTypeId == (byte)EnumTransnationalFreightTypes.FBM_不打交接单
                        || freightTypeId == (byte)EnumTransnationalFreightTypes.FBM
                        || freightTypeId == (byte)EnumTransnationalFreightTypes.FBM塑封机)
                    {
                        targetWarehouseId = website.NativeWarehouseId;
                    }
                }

                //当前时间
                DateTime nowTime = DateTime.Now;

                // TotalWeight is parsed from the weight box, and a non-numeric entry throws
                // FormatException. CollectSerialNo is drawn from the CollectSerialNoJPZ sequence.
                // TypeId, TotalQuantity, TotalVolume, CTWOrderNo, CategoryId and ShippingMark are
                // filled after the loop.
                StockOutCollectBox model = new StockOutCollectBox
                {
                    SerialNo = "1",
                    UniqueId = Guid.NewGuid(),
                    CollectSerialNo = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoJPZ"),
                    WarehouseId = fromWarehouseId,
                    TargetWarehouseId = targetWarehouseId,
                    InStockStatusId = (byte)EnumStockOutCollectBoxInStockStatus.已集包,
                    TranationalFreightTypeId = freightTypeId,
                    BoxLength = boxLength,
                    BoxWidth = boxWidth,
                    BoxHeight = boxHeigth,
                    CreatedOn = nowTime,
                    CreatedById = User.UserId,
                    CreatedByName = User.NativeName,
                    ModifiedOn = nowTime,
                    ModifiedById = User.UserId,
                    ModifiedByName = User.NativeName,
                    DeletionStateCode = (byte)DeletionStateCode.Valid,
                    CollectBoxTypeId = byte.Parse(rblCollectBoxType.SelectedValue),
                    CollectGoodTypeId = byte.Parse(rblCollectGoodType.SelectedValue),
                    TotalWeight = decimal.Parse(this.txtWeight.Text.Trim()),
                    CTWOrderNo = string.Empty
                };
                // The package is only queued in the context at this point. The box updates in the
                // loop and this insert are written together by the single SaveChanges below.
                db.StockOutCollectBoxes.AddObject(model);

                //集包总体积
                decimal totalVolume = 0;

                int boxQuantity = 0;
                //英文设置物流项目，主要每个箱子必须是一样的
                string englishShippingMark = string.Empty;
                //中文的物流项目
                string chineseShippingMark = string.Empty;

                // Stays true until a box with a different CustomerCode from the first box is seen.
                // englishShippingMark holds that first code.
                bool isSamCustomer = true;

                //集包物流公司备注
                string cONo = string.Empty;
                // Holds the prefix-plus-code that every air, sea or rail box outside the MY
                // website must share. The first such box sets it.
                string chineseShippingMarkFront = string.Empty;

                // Set only on the MY website path, where it ends as the category of the last box.
                // Otherwise it stays null and is stored as the package CategoryId.
                byte? boxCateId = null;

                byte packageType = 30;
                //集包箱子的数量
                int packageCount = 0;

                // Holds the dictionary Code that all MY-website boxes must share. It is appended
                // to the shipping mark, and it stays empty for other websites.
                string bigPackageNo = string.Empty;
                // The loop walks the repeater rows, which BindBox bound from the list and
                // ViewState restores on postback. Each row's hidden hfBoxId identifies the
                // database row to link.
                foreach (RepeaterItem item in rptBoxList.Items)
                {
                    HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");

                    //box 箱子对象
                    long boxId = long.Parse(hfBoxId.Value.ToString());
                    // Each box is reloaded from the database and must still be valid and not yet
                    // collected. A box collected by another save since it was scanned makes the
                    // whole save fail, so no partial package is written.
                    var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId && p.DeletionStateCode == (byte)DeletionStateCode.Valid);
                    if (box == null)
                    {
                        throw new MellatecException(GetText("操作失败"));
                    }

                    if (box.CollectUniqueId != null)
                    {
                        throw new MellatecException(string.Format(GetText("箱子号{0},已经集包，请勿再次集包"), box.BoxSerialNo));
                    }

                    // Linking a box into a package clears its audit fields.
                    box.AuditedById = null;
                    box.AuditedByName = null;
                    box.AuditedOn = null;
                    // The MY website of Dtos_Dictionary.WebSite requires a category on every box.
                    // The category source dictionary is FBA_MY for FBA freight and FBM_MY for FBM
                    // freight; for other freight types cateSourceId stays null. The category Code
                    // found must be the same for all boxes: a first Code "A1" followed by "B2"
                    // throws.
                    if (website.WebsiteId == (int)Dtos_Dictionary.WebSite.GlobalegrowData_MY)
                    {
                        if (box.BoxCategoryId == null)
                        {
                            throw new System.Exception(GetText("箱子没有选择类型"));
                        }
                        boxCateId = box.BoxCategoryId.Value;
                        byte? cateSourceId = null;
                        if (box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.FBA)
                        {
                            cateSourceId = (byte)CategorySourceType.FBA_MY;
                        }
                        else if (box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.FBM)
                        {
                            cateSourceId = (byte)CategorySourceType.FBM_MY;
                        }

                        var cate = db.Base_Dictionary.FirstOrDefault(p => p.Type == cateSourceId && p.Value == box.BoxCategoryId);
                        if (cate == null)
                        {
                            throw new System.Exception(GetText("未找到类型"));
                        }
                        if (string.IsNullOrEmpty(bigPackageNo))
                        {
                            bigPackageNo = cate.Code;
                        }
                        else if (bigPackageNo != cate.Code)
                        {
                            throw new System.Exception(GetText("选中当前的类目不一致，请选择相同的类目"));
                        }
                    }
                    else
                    {
                        // On other websites, air, sea and rail boxes build a prefix plus a 整柜类型
                        // dictionary Code. Air uses "F" with the box category, and a missing
                        // category is set to 普货 and saved with the box. Sea uses "P" and rail uses
                        // "T", both forcing 普货. Every such box must give the same result.
                        if (box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.航空
                            || box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.海运
                            || box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.铁运)
                        {
                            if (box.BoxCategoryId == null)
                            {
                                box.BoxCategoryId = (byte)BoxCategory.普货;
                            }
                            byte cate = box.BoxCategoryId.Value;
                            string typeCode = "F";
                            if (box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.海运)
                            {
                                cate = (byte)BoxCategory.普货;
                                typeCode = "P";
                            }
                            if (box.TranationalFreightTypeId == (int)EnumtTransnationalFreightType.铁运)
                            {
                                cate = (byte)BoxCategory.普货;
                                typeCode = "T";
                            }
                            Base_Dictionary baseDict = db.Base_Dictionary.FirstOrDefault(p => p.Type == (byte)EnumDicType.整柜类型 && p.Value == cate);
                            if (baseDict == null)
                            {
                                throw new MellatecException(GetText("未找到类型"));
                            }
                            string packageNo = typeCode + baseDict.Code;
                            if (string.IsNullOrEmpty(chineseShippingMarkFront))
                            {
                                chineseShippingMarkFront = packageNo;
                            }
                            else if (chineseShippingMarkFront != packageNo)
                            {
                                throw new MellatecException(GetText("选中当前的类目不一致，请选择相同的类目"));
                            }
                        }
                    }

                    //中文物流项目
                    if (string.IsNullOrEmpty(chineseShippingMark))
                    {
                        // The Chinese shipping mark comes from the CalFeeObject dictionary row
                        // matching a box's calculation type, joining CnName and KHName. Later
                        // boxes are tried only while no match has been found.
                        Base_Dictionary dic = db.Base_Dictionary.FirstOrDefault(p => p.Value == box.CalculateFreightTypeId && p.Type == (byte)EnumDicType.CalFeeObject);
                        if (dic != null)
                        {
                            chineseShippingMark = dic.CnName + dic.KHName;
                        }
                    }

                    if (isSamCustomer)
                    {
                        if (string.IsNullOrEmpty(englishShippingMark))
                        {
                            englishShippingMark = box.CustomerCode;
                        }
                        else if (englishShippingMark != box.CustomerCode)
                        {
                            isSamCustomer = false;
                        }
                    }
                    totalVolume += box.AbroadBoxVolume ?? 0;

                    boxQuantity++;
                    // The box is linked to the package through its UniqueId. This is the same
                    // CollectUniqueId that the scan handler and the check above use to refuse
                    // boxes already collected.
                    box.CollectUniqueId = model.UniqueId;
                    box.ModifiedOn = nowTime;
                    box.ModifiedById = User.UserId;
                    box.ModifiedByName = User.NativeName;
                    //小提交修改目的站
                    var targetBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId != null && p.DeletionStateCode == (byte)DeletionStateCode.Valid);
                    if (targetBox != null)
                    {
                        targetBox.CollectUniqueId = model.UniqueId;
                        targetBox.ModifiedOn = nowTime;
                        targetBox.ModifiedById = User.UserId;
                        targetBox.ModifiedByName = User.NativeName;
                    }

                    //空运走对方物流
                    if (string.IsNullOrEmpty(cONo) && targetBox != null && !string.IsNullOrEmpty(targetBox.CTWOrderNo))
                    {
                        cONo = targetBox.CTWOrderNo;
                    }

                    packageCount++;
                }

                // TotalQuantity counts the repeater rows processed. TotalVolume uses the
                // dimension-based volume computed before the loop.
                model.TypeId = packageType;
                model.TotalQuantity = boxQuantity;
                model.TotalVolume = boxVolume;
                model.CTWOrderNo = cONo;
                StringBuilder sb = new StringBuilder();
                // The print quantity is just the number of boxes processed in the loop.
                sb.Append(packageCount.ToString());

                PublicMethod p_method = new PublicMethod();
                //打印目的仓
                var wareInfoModel = p_method.GetPrintWarehouseNameNew(targetWarehouseId);

                var sWareName = wareInfoModel.WarehouseName;
                var sWareEnName = wareInfoModel.WarehouseEnName;
                var user = User.EmployeeNo;
                var contact = wareInfoModel.Consignee;
                // A non-empty split marker from BindBox is appended in parentheses to the Chinese
                // shipping mark.
                string hfCaluTypeVal = hfCaluType.Value;
                if (!string.IsNullOrEmpty(hfCaluTypeVal))
                {
                    chineseShippingMark = chineseShippingMark + "(" + hfCaluTypeVal + ")";
                }

                if (!string.IsNullOrEmpty(wareInfoModel.WarehouseCode))
                {
                    user = wareInfoModel.WarehouseCode;
                }
                model.CategoryId = boxCateId;
                // ShippingMark is set only when the helper returns a mark for this website, target
                // and freight type. bigPackageNo is appended to it, so "XX" and "A1" give "XXA1",
                // while other websites keep the bare mark.
                var enShippingMark = PublicMethod.GetShippingMarkByWebsiteAndFreightType(website.WebsiteId, targetWarehouseId, model.TranationalFreightTypeId);
                if (!string.IsNullOrEmpty(enShippingMark))
                {
                    model.ShippingMark = enShippingMark + bigPackageNo;
                }
                //打印时间
                string printtime;
                // The printed date is the save date, or the next day when the source warehouse
                // equals 查验包仓.
                if (fromWarehouseId != (byte)EnumWarehouse.查验包仓)
                {
                    printtime = nowTime.ToShortDateString();
                }
                else
                {
                    printtime = nowTime.AddDays(1).ToShortDateString();
                }


                //目的仓库名称
                var printToAddress = wareInfoModel.Address;

                string sPackCount = sb.ToString();
                // This single SaveChanges commits the package row and every box change. A result
                // of zero or fewer affected rows is treated as a failure.
                if (db.SaveChanges() <= 0)
                {
                    throw new MellatecException(GetText("操作失败"));
                }


                // The package is stored, so the list is emptied and rebound. This clears the form
                // and hidden fields before the event is published and the print script is
                // registered.
                this._stockOutBoxesList = new List<Mellatec.Api.Domain.Box>();
                BindBox();
                // The fee-service event carries only the new CollectSerialNo and the save time.
                // Because it is sent after the commit, the consumer can find the stored package.
                string jsonRequest = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto
                {
                    StatusNodeType = (byte)BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单,
                    StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto
                    {
                        ValueString = model.CollectSerialNo
                    },
                    CreatedOn = nowTime
                });

                // The message goes to the CreateFeeService exchange as a direct exchange, with the
                // queue name as routing key. A failure here reaches btnSave_Click after the data
                // is already saved.
                new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                    .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build().PublishMessage(jsonRequest);
                Mellatec.Trace.ServerSide.Instance.Info("直发包裹:ERP已执行推送【" + BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单.ToString() + "】操作，数据【" + jsonRequest + "】");
                // The print data is a JavaScript array literal built by concatenation, with
                // single-quoted values for quantity, date, warehouse names, serial number,
                // consignee, Kh name and phone.
                string jsonData =
                    "[{Qty: '" + sPackCount + "', StockOutOn: '" + printtime + "', WareName: '" + sWareName +
                    "', WareEnName: '" + sWareEnName + "', CoSerialNo: '" + model.CollectSerialNo
                    + "',WareGroup: '" + contact + "',WareKhName: '" + wareInfoModel.WarehouseKhName.Trim() + "',WareTel:'" + wareInfoModel.Tel + "'}]";

                StringBuilder script = new StringBuilder();
                script.AppendLine("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                //横向尺子
                script.AppendLine("var pageSize = { IntOrient:0,PageWidth: 700,PageHeight: 500,StrPageName: 'A4'};");
                // Calls the page's client-side PrintWithTemplate function with the PrintCollect
                // template, the data above and the landscape page size.
                script.AppendLine($"PrintWithTemplate('outPrinterGK888t', ['PrintCollect'], {jsonData}, true, pageSize);");
                script.Append("</script>");
                // A new GUID key stops this script from being skipped as a duplicate registration.
                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), script.ToString());
                msg.Show(GetText("操作成功"), Mellatec.Web.UI.WebControls.MessageBox.Style.Success);

                Mellatec.Trace.ServerSide.Instance.Info($"直发包裹集包成功,操作人{User.NativeName}操作时间{nowTime},生成集包号{model.CollectSerialNo}");



            }
        }

        /// <summary>
        /// 判断箱子所在仓库是否代理仓
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        protected bool CheckWarehouseIsAgent(int warehouseId)
        {
            // Looks the warehouse up in the Passport database and throws if it is missing. It
            // returns false for WarehouseTypeId 1 or 直营超市, and false when a PickUpWarehouseId is
            // set to anything other than 欧洲转运仓. It returns true otherwise. For example, a
            // warehouse of another type with no pick-up warehouse is an agent.
            bool result = false;
            using (Mellatec.Data.Passport.SqlClient.PassportEntities passportEntities = new PassportEntities())
            {
                var alreadyWarehouse = passportEntities.Warehouses.FirstOrDefault(p => p.WarehouseId == warehouseId);
                if (alreadyWarehouse == null)
                {
                    throw new System.Exception(GetText("仓库不存在"));
                }

                if (alreadyWarehouse.WarehouseTypeId == 1 || alreadyWarehouse.WarehouseTypeId == (byte)EnumWarehouseType.直营超市)
                {
                    return false;
                }

                if (alreadyWarehouse.PickUpWarehouseId != null && alreadyWarehouse.PickUpWarehouseId != (byte)EnumWarehouse.欧洲转运仓)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 扫描箱子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // Validates one scanned serial number against the database and the listed boxes. It
            // appends a snapshot and rebinds. If anything throws after the append, the snapshot is
            // taken back out so the list and display stay consistent.
            string boxSerialNo = this.txtBoxSerialNo.Text.Trim();
            bool added = false;
            try
            {
                // The agent status of the first listed box is worked out before the scan. It stays
                // null for the first scan, and then the mixing rule below is skipped.
                bool? boolIsAgent = null;
                if (_stockOutBoxesList.Count > 0)
                {
                    var first_box = _stockOutBoxesList.FirstOrDefault();
                    boolIsAgent = CheckWarehouseIsAgent(first_box?.WarehouseId ?? 0);
                }
                // Rejects a serial number already in the list before touching the database.
                var scanBox = _stockOutBoxesList.Where(m => m.SerailNo == boxSerialNo && m.TargetWarehouseId == null).ToList();
                if (scanBox.Count > 0)
                {
                    throw new MellatecException(GetText("箱子【" + boxSerialNo + "】已扫描，请勿重复扫描"));
                }

                using (ErpEntities db = new ErpEntities())
                {
                    // Only the row whose TargetWarehouseId is null is scanned. That row must be
                    // uncollected, have a positive AbroadBoxWeight, and have the 直发包裹 calculation
                    // type.
                    var model = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.TargetWarehouseId == null);
                    if (model == null)
                    {
                        throw new MellatecException(GetText("系统未找到箱子信息"));
                    }
                    if (model.CollectUniqueId != null)
                    {
                        throw new MellatecException(GetText("该箱子已经集包，请勿重复集包"));
                    }
                    if (model.AbroadBoxWeight == null || model.AbroadBoxWeight <= 0)
                    {
                        throw new MellatecException(GetText("该箱子还未确认尺寸，请勿集包"));
                    }
                    if (model.CalculateFreightTypeId != (byte)Box_CalculateFreightType.直发包裹)
                    {
                        throw new MellatecException(string.Format(GetText("箱子{0}不是直发包裹不能扫描集包"), model.BoxSerialNo));
                    }
                    bool isAgent = CheckWarehouseIsAgent(model.WarehouseId);
                    // For FBA, FBA_对方自提 and FBM freight, agent-warehouse boxes and direct-station
                    // boxes cannot be mixed. The scanned box's status must equal that of the first
                    // listed box.
                    if (model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBA
                         || model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBA_对方自提
                        || model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBM)
                    {
                        if (null != boolIsAgent)
                        {
                            if (isAgent != boolIsAgent)
                            {
                                throw new MellatecException(string.Format(GetText("当前扫入的箱子是{0}请勿混装"), (isAgent ? "代理仓" : "直营站")));
                            }
                        }
                    }
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == model.CustomerCode);
                    if (customer == null)
                    {
                        throw new MellatecException(GetText("未找到客户信息"));
                    }
                    // For website 9, FBM-family boxes must already have PayFreightOn set before
                    // they can be collected.
                    if (customer.FrontWebsiteId == 9)
                    {
                        if (model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBM_不打交接单
                            || model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBM塑封机
                            || model.TranationalFreightTypeId == (byte)EnumTransnationalFreightTypes.FBM)
                        {
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == model.BoxSerialNo && p.TargetWarehouseId == null && p.DeletionStateCode == (byte)DeletionStateCode.Valid);
                            if (box == null)
                            {
                                throw new MellatecException(GetText("系统未找到箱子信息"));
                            }
                            if (box.PayFreightOn == null)
                            {
                                throw new MellatecException(GetText("空运箱子需要扣费才能集包"));
                            }
                        }
                    }

                    // The first accepted box fixes the website. Every later box must belong to a
                    // customer of that same website until the list is emptied.
                    if (!string.IsNullOrEmpty(this.hfWebsiteId.Value))
                    {
                        if (this.hfWebsiteId.Value != customer.FrontWebsiteId.ToString())
                        {
                            throw new MellatecException(GetText("不同平台的箱子不能一起集包"));
                        }
                    }
                    if (string.IsNullOrEmpty(this.hfWebsiteId.Value))
                    {
                        this.hfWebsiteId.Value = customer.FrontWebsiteId.ToString();
                    }

                    if (_stockOutBoxesList.Count() > 0)
                    {
                        // New boxes are compared with the listed box that has the highest
                        // BoxGoodTypeId. Its freight type and calculation type must match the
                        // scanned box's.
                        Box first_box = _stockOutBoxesList.OrderByDescending(p => p.BoxGoodTypeId).FirstOrDefault();
                        if (model.TranationalFreightTypeId != first_box.TranationalFreightTypeId)
                        {
                            throw new MellatecException(GetText("运输方式不一致，请选择相同的运输方式"));
                        }
                        if (first_box.CalculateFreightTypeId != model.CalculateFreightTypeId)
                        {
                            throw new MellatecException(GetText("扫描的箱子类型和当前将集包的类型不一致"));
                        }
                        // On the MY website the scanned box's warehouse must equal the hidden
                        // target warehouse, and its category must equal the listed box's
                        // BoxCategoryId. Inland boxes on other websites need only the same
                        // warehouse.
                        if (customer.FrontWebsiteId == (int)Dtos_Dictionary.WebSite.GlobalegrowData_MY)
                        {
                            if (model.WarehouseId.ToString() != this.hfTargetwarehouseId.Value)
                            {
                                throw new MellatecException(GetText("目标仓储不一致，当前箱子不能一起集包"));
                            }
                            else
                            {
                                if (model.BoxCategoryId == null)
                                {
                                    throw new MellatecException(GetText("该箱子未设置类型"));
                                }
                                if (first_box.BoxCategoryId != model.BoxCategoryId)
                                {
                                    throw new MellatecException(GetText("包裹类目不一样，不能一起集包"));
                                }
                            }
                        }
                        else if (model.TranationalFreightTypeId == (byte)TransnationalFreightTypes.内陆运输)
                        {
                            if (model.WarehouseId.ToString() != this.hfTargetwarehouseId.Value)
                            {
                                throw new MellatecException(GetText("目标仓储不一致，当前箱子不能一起集包"));
                            }
                        }
                        // Applied only when the scanned box has a VipCode. The listed box must
                        // also have one, and the first seven characters of both must match. For
                        // example, "VIP1234A" and "VIP1234B" may share a package.
                        if (!string.IsNullOrEmpty(model.VipCode))
                        {
                            if (string.IsNullOrEmpty(first_box.VipCode))
                            {
                                throw new MellatecException(GetText("vip客户的货只能单独集包"));
                            }
                            if (first_box.VipCode.Substring(0, 7) != model.VipCode.Substring(0, 7))
                            {
                                throw new MellatecException(GetText("只有同一个vip的货才能集包在一起"));
                            }
                        }
                    }
                    // RowNum is the list size plus one at scan time. Removing a box does not
                    // renumber the others.
                    int rowNum = _stockOutBoxesList.Count() + 1;


                    // The snapshot takes its goods type and box type from the current radio
                    // selections, not from the database row. Weight and size come from BoxWeight
                    // and BoxVolume, defaulting to 0 when null.
                    this._stockOutBoxesList.Add(new Box
                    {
                        RowNum = rowNum,
                        BoxId = model.BoxId,
                        SerailNo = boxSerialNo,
                        WarehouseId = model.WarehouseId,
                        TargetWarehouseId = model.TargetWarehouseId,
                        CalculateFreightTypeId = model.CalculateFreightTypeId,
                        TranationalFreightTypeId = model.TranationalFreightTypeId ?? 0,
                        BoxGoodTypeId = byte.Parse(this.rblCollectGoodType.SelectedValue),
                        BoxCategoryId = byte.Parse(this.rblCollectBoxType.SelectedValue),
                        Weight = model.BoxWeight ?? 0,
                        Size = model.BoxVolume ?? 0,
                        E3SubCataName = model.E3SubCataName,
                        VipCode = model.VipCode,
                        CustomerCode = model.CustomerCode,
                        TargetWarehouseName = model.Warehouse1.WareHouseName,
                        TranslationFreightType = TransnationalFreightTypes.内陆运输.ToString(),
                        BoxLength = model.BoxLength,
                        BoxWidth = model.BoxWidth,
                        BoxHeight = model.BoxHeight,
                        CTWOrderNo = model.CTWOrderNo,
                    });
                    // Set after the append so the catch block removes the snapshot only if it was
                    // really added, for example when BindBox throws for mixed inland warehouses.
                    added = true;

                    BindBox();
                    this.txtBoxSerialNo.Text = "";
                    this.txtBoxSerialNo.Focus();
                }
            }
            catch (Exception ex)
            {
                // The rollback removes the first listed entry with this serial number, which is
                // the one just appended because duplicates are rejected earlier.
                var uncTrayBox = _stockOutBoxesList.FirstOrDefault(m => m.SerailNo == boxSerialNo);
                if (added && uncTrayBox != null)
                {
                    _stockOutBoxesList.Remove(uncTrayBox);
                }
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lbnRemove_click(object sender, EventArgs e)
        {
            try
            {
                // The link's CommandArgument carries the BoxId. If no entry matches, Remove
                // receives null and returns false, and the page is not rebound.
                long BoxId = long.Parse(((LinkButton)sender).CommandArgument);
                Box uncTrayBox = _stockOutBoxesList.FirstOrDefault(p => p.BoxId == BoxId);
                if (_stockOutBoxesList.Remove(uncTrayBox))
                {
                    BindBox();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Handles the repeater's data-bound event, but takes no action for header or item rows.
        /// </summary>
        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Header:
                    break;
                case ListItemType.Item:
                    break;
            }
        }
    }
}
