/*
 * Runs a page that enters express packages, one at a time, into the direct-ship end parcel whose
 * id arrives in the bigBagNo query string. Each package is saved either as a single box or as a
 * box wrapped in a new collect bag. A scan of the express number calls BindCustomerData, which
 * prefills the customer code, the receiver fields, the package measures and the one destination
 * warehouse. The operator picks a mode in rblOperation, and BindTrDisplay shows only the matching
 * button. Each save validates the form and reloads the end parcel. It then writes an origin and a
 * destination StockOutBox that share one serial number, attaches or creates the EndParcelDetail
 * row, and creates or updates the TransportPackage. After that it prints a label through a startup
 * script and may publish fee messages to RabbitMQ. Entered packages build up in ViewState-backed
 * lists shown by the repeater, and the form and the destination list are cleared after each save,
 * so the next package needs a new scan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Abroad.Web.SignBox;
using Mellatec;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Data;
using Mellatec.Web.UI.WebControls;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.Passport.SqlClient;
using Loda.Framework.Rabbit;
using Mellatec.Trace.ServerSide;
using Mellatec.Api.Eto;
using System.Text;
using Mellatec.Utilities.Helpers;
using System.Transactions;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    using ExpressPackageItems = PelbeRex.Wms.Abroad.Web.SignBox.ExpressPackageItems;
    using ParcelStatus_New = Mellatec.Api.Enums.EndParcel.ParcelStatus;
    using ParcelTypeEnum = Mellatec.Api.Enums.InterPackageSourceType;
    using PackageType = Mellatec.Api.Enums.TransnationalExpressOrderPackageType;
    using ServicesTeamEnum = Mellatec.Api.Enums.InStockStatus;
    using OthersFreightTypeEnum = PelbeRex.Data.Common.Enums.CalculateFreightType;
    using TransportType = Mellatec.Api.Enums.TransnationalFreightTypes;
    using CollectBoxTypeEnum = Mellatec.Api.Enums.CollectBoxTypeEnum;
    using CollectGoodTypeEnum = Mellatec.Api.Enums.CollectGoodTypeEnum;
    using TransportPackageStatuEnum = Mellatec.Api.Enums.TransportPackageStatus;
    using DeliveryTypeEnum = Mellatec.Api.Enums.DeliveryTypeEnum;
    using TransportPacakgeTypeEnum = Mellatec.Api.Enums.TransportPackageTypeId;
    using WarehouseTypeEnum = Mellatec.Api.Enums.WarehouseTypes;
    using AddressTypeEnum = Mellatec.Api.Enums.CusReceiveAddressType;
    using FunctionNamespace = Mellatec.Api.Enums.MellatecTable;
    using FunctionIdForCommon = Mellatec.Api.Enums.FunctionIdForCommon;
    public partial class InternationalPackageEnterNew : MemberPage
    {
        /// <summary>
        /// Kept in ViewState, so it survives postbacks. It holds whatever was assigned last and
        /// stays null until the first non-postback load in Page_Load sets an empty list. Both save
        /// handlers and BindCustomerData replace it with a fresh empty list.
        /// </summary>
        private List<ExpressPackageItems> PackageItemList
        {
            get { return (List<ExpressPackageItems>)ViewState["PackageItemList"]; }
            set { ViewState["PackageItemList"] = value; }
        }

        /// <summary>
        /// Kept in ViewState, so packages entered during one page session build up across
        /// postbacks. Each successful save appends one entry and rebinds the repeater from this
        /// whole list. Because the list lives in ViewState, its items must be serializable.
        /// </summary>
        private List<ExpressPackageDTO> ExpressPackageDTOList
        {
            get { return (List<ExpressPackageDTO>)ViewState["ExpressPackageDTOList"]; }
            set { ViewState["ExpressPackageDTOList"] = value; }
        }
        /// <summary>
        /// Runs on every request, postbacks included, before any button handler. The localized
        /// captions and the rights check therefore run each time, while data binding happens only
        /// on the first request. Any exception is shown through the message box instead of failing
        /// the page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.PageId = new Guid("825C553E-5135-4E01-AE71-77BD8A3F2D34");
                pgTitle.Title = GetText("新增直发包裹明细界面");
                this.btSubmit.Text = GetText("一键装箱");
                this.btnSaveCollect.Text = GetText("一键集包");
                this.btnExpressNo.Text = GetText("扫描");

                // The rights check comes before any data is bound. Focus returns to the
                // express-number box on each request so the operator can keep scanning.
                CheckRight(115);
                txtExpressNo.Focus();

                // Only the first load creates the ViewState lists and binds the parcel header and
                // operation modes. On postbacks the lists and the radio selection come back from
                // ViewState and must not be reset here.
                if (!IsPostBack)
                {
                    PackageItemList = new List<ExpressPackageItems>();
                    ExpressPackageDTOList = new List<ExpressPackageDTO>();
                    BindData();
                    BindOperationType();
                    BindTrDisplay();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Loads the end parcel named by the bigBagNo query string and shows the name of its origin
        /// warehouse. It also sets the default count and package name. It throws MellatecException
        /// when the parcel or its warehouse row is missing, and Page_Load's catch displays that
        /// message.
        /// </summary>
        void BindData()
        {
            using (var db = new ErpEntities())
            {
                string bagNo = Request.QueryString["bigBagNo"];
                // int.Parse throws when the query string value is missing or not numeric, so a bad
                // bigBagNo surfaces as an exception on first load.
                int id = int.Parse(bagNo);
                var tempParcelModel = db.EndParcels.FirstOrDefault(m => m.Id == id);
                if (tempParcelModel == null)
                {
                    throw new MellatecException(GetText("无法获取直发包裹信息"));
                }

                // The warehouse is read from ErpEntities here for display only. The save handlers
                // read the origin warehouse from PassportEntities instead, and only take rows
                // whose DeletionStateCode is 0.
                var warehouse = db.Warehouses.FirstOrDefault(m => m.WarehouseId == tempParcelModel.WarehouseId);
                if(warehouse == null)
                {
                    throw new MellatecException(GetText("无法获取寄货仓信息"));
                }

                litWarehouseName.Text = warehouse.WareHouseName;
                // These defaults match the values restored after each save: count "1" and the
                // localized package name.
                this.txtCount.Text = "1";
                this.txtPacName.Text = GetText("包裹");
                
            }
        }
        /// <summary>
        /// 把网点列表绑定到目的网点下拉框中
        /// </summary>
        /// <param name="list"></param>
        public void BindToWare(List<Mellatec.Data.Passport.SqlClient.Warehouse> list)
        {
            // The caller decides the contents. BindCustomerData passes a one-item list holding the
            // destination warehouse, and both save handlers pass an empty list, which leaves the
            // dropdown with no items until the next scan or customer lookup.
            ddlUserWare.DataSource = list;
            ddlUserWare.DataTextField = "WareHouseName";
            ddlUserWare.DataValueField = "WarehouseId";
            ddlUserWare.DataBind();
        }
        /// <summary>
        /// 绑定操作类型
        /// </summary>
        public void BindOperationType()
        {
            // The value strings "3" and "5" are what BindTrDisplay compares against: "3" shows
            // btSubmit and "5" shows btnSaveCollect. Changing one side requires changing the
            // other.
            var list = new List<OperationTypeVO>() { new OperationTypeVO() { KeyName = GetText("一键装箱"), ValueName = "3" }, new OperationTypeVO() { KeyName = GetText("一键集包"), ValueName = "5" }};
            
            rblOperation.DataSource = list;
            rblOperation.DataTextField = "KeyName";
            rblOperation.DataValueField = "ValueName";
            rblOperation.DataBind();
            // Index 0 selects box mode, and Page_Load calls BindTrDisplay right after this, so
            // only btSubmit is visible on first load.
            rblOperation.SelectedIndex = 0;
        }
        /// <summary>
        /// Saves one package as a single box. It validates the form and reloads the end parcel,
        /// then runs duplicate checks against TransportPackages and EndParcelDetails. Inside a
        /// TransactionScope it writes the item, two StockOutBoxes, the detail rows, the parcel
        /// count and the TransportPackage. After the save it prints the box label, updates the
        /// list, resets the form and publishes fee messages. A MellatecException is only displayed;
        /// any other exception is displayed and also logged with its inner message and stack trace.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            
            try
            {

                #region 检查数据
                // A destination value of "0" counts as no choice. Any other value is later parsed
                // with int.Parse as the destination warehouse id.
                if (ddlUserWare.SelectedValue == "0")
                {
                    throw new MellatecException(GetText("请选择提货网点"));
                }
                // The express number is trimmed once here, and the trimmed value is the key for
                // every lookup and insert below.
                var expressNo = txtExpressNo.Text.Trim();
                if (string.IsNullOrEmpty(expressNo))
                {
                    throw new MellatecException(GetText("请输入快递单号"));
                }
                //PELBEREX-5084 海外仓，快递录入的时候，快递单号、提货人、电话、地址也改成必填
                if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入客户代码"));
                }
                if (string.IsNullOrEmpty(txtReceiver.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入提货人"));
                }
                if (string.IsNullOrEmpty(txtReceMobile.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入电话"));
                }
                if (string.IsNullOrEmpty(txtReceAddress.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入地址"));
                }

                // The queue only ever receives one serial number per click. Dequeue in the
                // StockOutBox initializer consumes it, and the destination box copies it, so both
                // boxes share one number.
                Queue<string> BoxSerialNos = new Queue<string>();
                var printBoxData = new PrintBoxDto();

                #endregion
                using (ErpEntities db = new ErpEntities())
                {

                    #region 数据组装

                    // The parcel is reloaded from the query string on every save rather than
                    // cached. A status change made elsewhere between saves is therefore seen here.
                    string bagNo = Request.QueryString["bigBagNo"];
                    int id = int.Parse(bagNo);
                    var endParcel = db.EndParcels.FirstOrDefault(m => m.Id == id);
                    if (endParcel == null)
                    {
                        throw new MellatecException(GetText("无法获取直发包裹信息"));
                    }

                    // Saving is only allowed while the parcel status is 交出末端. Any other status
                    // stops the save with a message asking for the sign-in step first.
                    if (endParcel.ParcelStatus != (byte)ParcelStatus_New.交出末端)
                    {
                        throw new MellatecException(GetText("直发包裹状态不是‘交出末端’，请先执行签收动作"));
                    }

                    // Chooses which sequence produces the box serial number, based on the parcel
                    // type. Four parcel types have their own sequence name, and any type not
                    // matched below keeps BoxSerialNoZ.
                    string boxSerialNoType = "BoxSerialNoZ";
                    if (endParcel.ParcelType == (byte)ParcelTypeEnum.Directpackage)
                    {
                        boxSerialNoType = "BoxSerialNoT";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.B端自货)
                    {
                        boxSerialNoType = "BoxSerialNoV";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.服务客户)
                    {
                        boxSerialNoType = "BoxSerialNoK";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.自建包业务)
                    {
                        boxSerialNoType = "BoxSerialNoJ";
                    }
                    // The serial number is requested before the customer and measure checks. A
                    // later validation failure therefore still follows this call.
                    BoxSerialNos.Enqueue(DB.GetSequenceNo<string>("StockOutBoxes", boxSerialNoType));
                    #region 查找对应的寄货仓
                    Mellatec.Data.Passport.SqlClient.Warehouse tempWarehouse;
                    using (var db2 = new PassportEntities())
                    {
                        // The origin warehouse comes from the Passport database, and only rows
                        // with DeletionStateCode 0 are taken. Its WarehouseId drives the
                        // realignment below, and its DistrictId drives the address hierarchy used
                        // when a new TransportPackage is created.
                        tempWarehouse = db2.Warehouses.FirstOrDefault(m => m.WarehouseId == endParcel.WarehouseId && m.DeletionStateCode == 0);
                    }
                    #endregion

                    #region 查找面单的收件人等信息
                    // The lookup uses the customer code with the KH prefix plus the express
                    // number. Row 0 of this table supplies the receMobile used for the Phone
                    // columns and the receiver values printed on the label.
                    var dt = PublicMethod.GetCustomerReceiveInfoTableByNew($"KH{txtCustomerCode.Text.Trim()}", expressNo);
                    #endregion
                    #region 发往目的网点的网点信息

                    // Print details for the chosen destination warehouse. Its name, code,
                    // consignee, contact name and phone are written into the PrintBox2022 call
                    // after the save.
                    var printWarehouseModel = new PublicMethod().GetPrintWarehouseNameNew(int.Parse(ddlUserWare.SelectedValue));

                    #endregion

                    #region 是否已建包
                    var created = false;
                    // An existing, not deleted TransportPackage with this express number means the
                    // package was pre-entered. In that case the save updates that row instead of
                    // inserting a new package and item.
                    var tempTransportPackages = db.TransportPackages.FirstOrDefault(m => m.ExpressNo == expressNo && m.DeletionStateCode == (byte)DeletionStateCode.正常);
                    if (tempTransportPackages != null)
                    {
                        created = true;
                    }
                    #endregion
                    #region 判断包裹是否录入
                    // The duplicate rules work in two steps. A package that already has a box
                    // serial number is always rejected. A package without one is rejected only if
                    // a detail row with this express number is already attached to a parcel
                    // (ParcelId > 0). When no TransportPackage exists, neither check runs.
                    if (created && !string.IsNullOrEmpty(tempTransportPackages.BoxSerialNo))
                    { //录过箱子号的才提示不能再录入
                        throw new MellatecException(string.Format(GetText("当前快递单号【{0}】已生成箱子号【{1}】,不能再继续录入"), expressNo, tempTransportPackages.BoxSerialNo));
                    }
                    if (created)
                    {
                        if (db.EndParcelDetails.Any(m => m.LogisticsOrderCode == expressNo && m.ParcelId > 0))
                        {
                            throw new MellatecException(string.Format(GetText("快递单号【{0}】已录入，请勿重复录入"), expressNo));
                        }
                    }
                    #endregion


                    #region 如果寄货仓发生变更，需要修改
                    // When the pre-entered package was recorded against a different origin
                    // warehouse, it is moved to the parcel's warehouse. Its SourceTypeId is taken
                    // from the relation table only if a relation row for that warehouse exists;
                    // otherwise it keeps its old SourceTypeId.
                    if (created && tempWarehouse.WarehouseId != tempTransportPackages.WarehouseId)
                    {
                        tempTransportPackages.WarehouseId = tempWarehouse.WarehouseId;
                        //寄货仓不一样
                        var waRelation = db.TransportPackageAndWarehouseRelations.FirstOrDefault(p => p.WarehouseId == tempWarehouse.WarehouseId);
                        if (waRelation != null)
                        {
                            tempTransportPackages.SourceTypeId = waRelation.SourceTypeId;
                        }
                    }
                    #endregion

                    var printWarehouseModel2 = new PublicMethod().GetPrintWarehouseNameNew(int.Parse(ddlUserWare.SelectedValue));

                    #endregion

                    string customerCode = string.Empty;

                    // Everything written from here to SaveChanges belongs to one ambient
                    // transaction. A throw before Complete disposes the scope uncommitted.
                    // Complete only marks the scope; the commit takes effect when the using block
                    // disposes it, after the printing and publishing steps further down.
                    using (var transactionScope = new TransactionScope())
                    {

                        #region （修改）【收件人信息】：customercode，如果存在配送服务修改打印单号，G端添加P值
                        // The customer is looked up with the KH prefix, but the printed code drops
                        // it. For example, input "123" finds customer "KH123" and prints "123". It
                        // prints "123-P" when the distribution-service check reports both IsNormal
                        // and IsPeiSong.
                        customerCode = $"KH{txtCustomerCode.Text.Trim()}";
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                        if (customer == null)
                        {
                            throw new MellatecException(100, (int)FunctionNamespace.Warehouse, (int)FunctionIdForCommon.检查实体是否找到, User.Language);
                        }
                        customerCode = txtCustomerCode.Text.Trim();
                        var distributionServiceDto = PublicMethod.CheckCustomerIsDistributionSerive(db, customer.CustomerId);
                        if (distributionServiceDto.IsNormal && distributionServiceDto.IsPeiSong) { customerCode += "-P"; }

                        #endregion      


                        string receiver = string.Empty;
                        string receMobile = string.Empty;
                        string receAddress = string.Empty;
                        //因为提货人信息已经默认客户信息 所以 如果有客户信息就用保存的
                        receiver = dt.Rows[0]["Name"].ToString();
                        receMobile = dt.Rows[0]["Mobile"].ToString();
                        receAddress = dt.Rows[0]["Address"].ToString();

                        #region parameter

                        // One timestamp is shared by every row created in this save, so all
                        // created and modified times match exactly.
                        var tempDate = DateTime.Now;
                        // This Guid links the new TransportPackageItem (PackageId) to the new
                        // TransportPackage (UniqueId). It is only used when no package exists yet.
                        var packageId = Guid.NewGuid();
                        var stockOutBoxs = new List<StockOutBox>();
                        #endregion

                        #region validate package items


                        int packageQuantity = 0;//包裹件数
                        decimal packageWeight = 0;//包裹重量
                        decimal packageLength = 0;//长
                        decimal packageWidth = 0;//宽
                        decimal packageHeight = 0;//高
                        decimal packageVolume = 0;
                        //验证

                        if (string.IsNullOrEmpty(txtPacName.Text.Trim()))
                        {
                            throw new MellatecException(GetText("请输入 包裹名称"));
                        }
                        // Weight is optional. When it is entered it must parse and be greater than
                        // zero; left blank, it stays 0 and the box weight is stored as null.
                        if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtWeight.Text.Trim(), out packageWeight) || packageWeight <= 0)
                            {
                                throw new MellatecException(GetText("请输入 有效重量值"));
                            }
                        }

                        // The count is required and must be a positive integer. It goes into the
                        // item's Quantity, while the parcel's ParcelQuantity still grows by
                        // exactly one per save.
                        if (!int.TryParse(txtCount.Text.Trim(), out packageQuantity) || packageQuantity <= 0)
                        {
                            throw new MellatecException(GetText("请输入 有效包裹数"));
                        }


                        // The dimensions are optional and may be zero, but they may not be
                        // negative. A blank or zero dimension is later stored as null on the
                        // boxes.
                        if (!string.IsNullOrEmpty(txtLength.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtLength.Text.Trim(), out packageLength) || packageLength < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效长度值"));
                            }
                        }
                        if (!string.IsNullOrEmpty(txtWidth.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtWidth.Text.Trim(), out packageWidth) || packageWidth < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效宽度值"));
                            }
                        }
                        if (!string.IsNullOrEmpty(txtHeight.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtHeight.Text.Trim(), out packageHeight) || packageHeight < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效高度值"));
                            }
                        }


                        // The volume is computed only when all three dimensions are positive. The
                        // centimetres are converted to cubic metres, rounded to 4 places and
                        // floored at 0.001. Example: 50×40×30 cm gives 60000/1000000 = 0.06 m³.
                        // For 5×5×5 cm, 125/1000000 rounds to 0.0001, which is below 0.001, so the
                        // volume becomes 0.001.
                        if (packageLength > 0 && packageWidth > 0 && packageHeight > 0)
                        {
                            //计算体积
                            packageVolume = Math.Round((packageLength * packageWidth * packageHeight) / 1000000, 4);
                            if (packageVolume == 0 || packageVolume < decimal.Parse("0.001"))
                            {
                                packageVolume = decimal.Parse("0.001");
                            }
                        }

                        #endregion

                        #region 包裹表

                        // A new item row is created only for a new package. For a pre-entered
                        // package, its existing item is updated further down instead.
                        if (!created)
                        {

                            //新增包裹表
                            TransportPackageItem entity;
                            //新增
                            entity = new TransportPackageItem
                            {
                                UniqueId = Guid.NewGuid(),
                                Remark = "海外仓国际包裹录入界面新增",
                                GoodName = (txtPacName.Text.Trim()),
                                QcGoodName = (txtPacName.Text.Trim()),
                                E3CataCode = "08",//PELBEREX-5081 国际分中心，从“其它”表里的“物品类目”中选一个，比如08水果，存进去
                                PackageId = packageId,
                                PackType = (byte)PackageType.箱,
                                Quantity = packageQuantity,
                                SignQuantity = packageQuantity,
                                PackageCount = 1,
                                PackageLength = packageLength,
                                PackageHeight = packageHeight,
                                PackageWidth = packageWidth,
                                TotalVolume = packageVolume,
                                TotalWeight = packageWeight,
                            };
                            //添加到包裹 
                            db.TransportPackageItems.AddObject(entity);

                        }

                        #endregion

                        #region 核心数据创建

                        // This is the origin-side box. It sits at the parcel's warehouse, points
                        // at the chosen destination and is stamped as stocked out by the current
                        // user at tempDate. China1688 parcels get status 仓储出库 and no freight
                        // charge; every other type gets 筛查出库 and freight charged. Measures that
                        // are zero are stored as null.
                        var stockOutBox = new StockOutBox
                        {
                            BoxId = RandomHelper.GetRandomNumber(),
                            BoxSerialNo = BoxSerialNos.Dequeue(),
                            WarehouseId = endParcel.WarehouseId ?? 0,
                            TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                            InStockStatusId = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? (byte)ServicesTeamEnum.仓储出库 : (byte)ServicesTeamEnum.筛查出库,
                            CustomerCode = customer.CustomerCode,
                            BoxWeight = packageWeight > 0 ? packageWeight : null,
                            BoxVolume = packageVolume > 0 ? packageVolume : null,
                            BoxLength = packageLength > 0 ? packageLength : null,
                            BoxWidth = packageWidth > 0 ? packageWidth : null,
                            BoxHeight = packageHeight > 0 ? packageHeight : null,
                            Remark = "海外仓国际包裹录入界面新增",
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            DeletionStateCode = (byte)DeletionStateCode.正常,
                            UniqueId = Guid.NewGuid(),
                            IsNormalBox = true,
                            E3SubCataName = txtPacName.Text.Trim(),
                            IsNeedPayFreight = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? false : true,
                            CalculateFreightTypeId = (byte)OthersFreightTypeEnum.其它类型,
                            IsSync = false,
                            OrderNo = expressNo,
                            TranationalFreightTypeId = (byte)TransportType._9710,
                            //自动签收
                            StockOutOn = tempDate,
                            StockOutByName = User.NativeName,
                            StockOutById = User.UserId,
                            CTWOrderNo = endParcel.BigBagID
                        };
                        db.StockOutBoxes.AddObject(stockOutBox);

                        // 再生成到目的网点的箱子信息
                        var stockOutBox2 = new StockOutBox
                        {
                            BoxId = RandomHelper.GetRandomNumber(),
                            BoxSerialNo = stockOutBox.BoxSerialNo,
                            WarehouseId = int.Parse(ddlUserWare.SelectedValue),
                            InStockStatusId = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? (byte)ServicesTeamEnum.仓储出库 : (byte)ServicesTeamEnum.海外入库,
                            CustomerCode = customer.CustomerCode,
                            BoxWeight = packageWeight > 0 ? packageWeight : null,
                            AbroadBoxWeight = packageWeight > 0 ? packageWeight : null,
                            BoxVolume = packageVolume > 0 ? packageVolume : null,
                            AbroadBoxVolume = packageVolume > 0 ? packageVolume : null,
                            BoxLength = packageLength > 0 ? packageLength : null,
                            BoxWidth = packageWidth > 0 ? packageWidth : null,
                            BoxHeight = packageHeight > 0 ? packageHeight : null,
                            Remark = "海外仓国际包裹录入界面新增",
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            DeletionStateCode = (byte)DeletionStateCode.正常,
                            UniqueId = Guid.NewGuid(),
                            IsNormalBox = true,
                            E3SubCataName = txtPacName.Text.Trim(),
                            IsNeedPayFreight = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? false : true,
                            CalculateFreightTypeId = (byte)OthersFreightTypeEnum.其它类型,
                            IsSync = false,
                            OrderNo = expressNo,
                            TranationalFreightTypeId = (byte)TransportType._9710,
                            CTWOrderNo = endParcel.BigBagID
                        };
                        // The destination-side box added here reuses the same serial number and
                        // sits at the destination warehouse. It has no TargetWarehouseId and no
                        // stock-out stamp, and it copies weight and volume into the Abroad fields.
                        // Its status is 海外入库, or 仓储出库 for China1688 parcels. When the customer's
                        // distribution service is normal, a distribution-service row is written
                        // for this box's serial number.
                        db.StockOutBoxes.AddObject(stockOutBox2);


                        //增加配送服务信息
                        if (distributionServiceDto.IsNormal)
                        {

                            //直接写表
                            PublicMethod.CreateDistributionServiceBox(db, customer.CustomerCode, stockOutBox2.BoxSerialNo, distributionServiceDto.DeliveryServiceTypeId, distributionServiceDto.IsAutoDelivery, distributionServiceDto.IsAutoDeduction);

                        }
                        #endregion

                        // Only the destination box goes into this list. Every later FirstOrDefault
                        // on it therefore returns stockOutBox2, whose serial number and name equal
                        // those of stockOutBox.
                        stockOutBoxs.Add(stockOutBox2);

                        // The label data is filled in two stages: the serial number and product
                        // name now, and the receiver and warehouse fields after the transaction
                        // completes.
                        printBoxData.BoxSerialNo = stockOutBox.BoxSerialNo;
                        printBoxData.ProductName = stockOutBox.E3SubCataName;

                        #region 包裹包含明细
                        // First the handler looks for a detail row with this express number that
                        // is not yet attached to any parcel (ParcelId 0 or null). Such a row is
                        // adopted instead of creating a new one.
                        var tempEndParcelDetail = db.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == expressNo
                        && (x.ParcelId == 0 || x.ParcelId == null));
                        if (tempEndParcelDetail == null)
                        {
                            // A new detail records measures in kg, cm and m³, matching the volume
                            // conversion above. The receiver name, mobile and address come from
                            // the text boxes, and only the phone comes from the receive-info
                            // table.
                            tempEndParcelDetail = new EndParcelDetail()
                            {
                                ParcelId = endParcel.Id,
                                LogisStatus = 30,
                                LogisticsOrderCode = txtExpressNo.Text.Trim(),
                                Weight = packageWeight,
                                WeightUnit = "kg",
                                Length = packageLength,
                                Width = packageWidth,
                                Height = packageHeight,
                                DimensionUnit = "cm",
                                Volume = packageVolume,
                                VolumeUnit = "m³",
                                ReceiverName = txtReceiver.Text.Trim(),
                                ReceiverPhone = receMobile,//预期和提货人一致
                                ReceiverMobile = txtReceMobile.Text.Trim(),
                                ReceiverAddress = txtReceAddress.Text.Trim(),
                                WarehouseId = endParcel.WarehouseId,
                                TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName
                            };
                            db.EndParcelDetails.AddObject(tempEndParcelDetail);
                            // This intermediate save gives the new detail its database Id, which
                            // the product row below needs as its ParcelItemId.
                            db.SaveChanges();

                            //包裹明细产品
                            db.EndParcelDetailProducts.AddObject(new EndParcelDetailProduct
                            {
                                ParcelId = endParcel.Id,
                                ParcelItemId = tempEndParcelDetail.Id,
                                Name = txtPacName.Text.Trim(),
                                CnName = txtPacName.Text.Trim(),
                                LocalName = txtPacName.Text.Trim(),
                                Quantity = 1,
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName
                            });

                        }
                        else
                        {
                            // An adopted detail is attached to this parcel and gets the new
                            // dimensions and origin warehouse. Its weight, volume and receiver
                            // fields keep their earlier values.
                            tempEndParcelDetail.ParcelId = endParcel.Id;
                            tempEndParcelDetail.Length = packageLength;
                            tempEndParcelDetail.Width = packageWidth;
                            tempEndParcelDetail.Height = packageHeight;
                            tempEndParcelDetail.WarehouseId = endParcel.WarehouseId;

                            //查找是否对应的明细信息
                            var tempEndParcelDetailProducts = db.EndParcelDetailProducts.Where(x => x.ParcelItemId == tempEndParcelDetail.Id).ToList();
                            // If the adopted detail has no product rows, one is added with
                            // quantity 1 and the package name. Otherwise its existing products are
                            // only re-pointed to this parcel.
                            if (tempEndParcelDetailProducts == null || tempEndParcelDetailProducts.Count <= 0)
                            {
                                //包裹明细产品
                                db.EndParcelDetailProducts.AddObject(new EndParcelDetailProduct
                                {
                                    ParcelId = endParcel.Id,
                                    ParcelItemId = tempEndParcelDetail.Id,
                                    Name = txtPacName.Text.Trim(),
                                    CnName = txtPacName.Text.Trim(),
                                    LocalName = txtPacName.Text.Trim(),
                                    Quantity = 1,
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName
                                });
                            }
                            else
                            {
                                //更新包裹明细产品id
                                foreach (var parcelProduct in tempEndParcelDetailProducts)
                                {
                                    parcelProduct.ParcelId = endParcel.Id;
                                }
                            }
                        }

                        // The parcel's count grows by one per saved package, whatever txtCount
                        // holds. For example, entering a count of 3 still adds 1.
                        endParcel.ParcelQuantity = endParcel.ParcelQuantity + 1;




                        #endregion



                        #region 包裹表
                        if (!created)
                        {
                            // The region, province, city and district names on a new package come
                            // from the origin warehouse's district, walking up through city to
                            // province.
                            var district = db.Districts.FirstOrDefault(p => p.DistrictId == tempWarehouse.DistrictId);
                            var city = db.Cities.FirstOrDefault(p => p.CityId == district.CityId);
                            var province = db.Provinces.FirstOrDefault(p => p.ProvinceId == city.ProvinceId);
                            //创建面单
                            db.TransportPackages.AddObject(new TransportPackage
                            {
                                UniqueId = packageId,
                                WarehouseId = endParcel.WarehouseId ?? 0,
                                ExpressNo = expressNo,
                                CustomerId = customer.CustomerId,
                                CustomerCode = $"KH{txtCustomerCode.Text.Trim()}",
                                CustomerName = customer.CustomerName,
                                ReceiverName = txtReceiver.Text.Trim(),
                                Mobile = txtReceMobile.Text.Trim(),
                                Phone = receMobile,//预期和提货人一致
                                RegionId = province.RegionId,
                                RegionName = province.CnName,
                                ProvinceId = province.ProvinceId,
                                ProvinceName = province.ProvinceName,
                                CityId = city.CityId,
                                CityName = city.CityName,
                                DistrictId = district.DistrictId,
                                DistrictName = district.DistrictName,
                                Address = txtReceAddress.Text.Trim(),
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName,
                                DeletionStateCode = (byte)DeletionStateCode.正常,
                                ModifiedOn = tempDate,
                                ModifiedById = User.UserId,
                                ModifiedByName = User.NativeName,
                                IsNeedQC = false,
                                E3CataCode = "08",//PELBEREX-5081 国际分中心，从“其它”表里的“物品类目”中选一个，比如08水果，存进去
                                NativeLogisticsCompanyId = 10,
                                TransportPackageStatuId = (byte)TransportPackageStatuEnum.已录入,
                                TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                                IsCreateBySelf = false,
                                TransnationalFreightTypeId = (byte)TransportType._9710,
                                DeliveryTypeId = (byte)DeliveryTypeEnum.自送点,
                                IsNeedBox = false,
                                BoxSerialNo = stockOutBoxs.FirstOrDefault().BoxSerialNo,
                                TransportPackageTypeId = (byte)TransportPacakgeTypeEnum.普通包,
                                SourceTypeId = endParcel.ParcelType
                            }
                            );
                        }
                        else
                        {
                            // For a pre-entered package, the box serial number, destination,
                            // receiver fields and entered status are overwritten. Customer and
                            // address-hierarchy fields keep their earlier values.
                            tempTransportPackages.BoxSerialNo = stockOutBoxs.FirstOrDefault().BoxSerialNo;
                            tempTransportPackages.ModifiedById = User.UserId;
                            tempTransportPackages.ModifiedOn = tempDate;
                            tempTransportPackages.ModifiedByName = User.NativeName;
                            tempTransportPackages.TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue);
                            tempTransportPackages.ReceiverName = txtReceiver.Text.Trim();
                            tempTransportPackages.Mobile = txtReceMobile.Text.Trim();
                            tempTransportPackages.Address = txtReceAddress.Text.Trim();
                            tempTransportPackages.TransportPackageStatuId = (byte)TransportPackageStatuEnum.已录入;

                            // The pre-entered package's item, if it has one, is updated with the
                            // box's product name and the new quantity and measures.
                            var item = db.TransportPackageItems.FirstOrDefault(m => m.PackageId == tempTransportPackages.UniqueId);
                            if (item != null)
                            {
                                item.GoodName = stockOutBoxs.FirstOrDefault().E3SubCataName;
                                item.Quantity = packageQuantity;
                                item.PackageCount = 1;
                                item.PackageLength = packageLength;
                                item.PackageHeight = packageHeight;
                                item.PackageWidth = packageWidth;
                                item.TotalVolume = packageVolume;
                                item.TotalWeight = packageWeight;
                            }
                        }
                        #endregion
                        // When no rows are written, the handler throws before Complete, so the
                        // transaction scope is disposed uncommitted.
                        if (db.SaveChanges() <= 0)
                        {
                            throw new MellatecException(GetText("操作失败"));

                        }

                        // Marks the transaction for commit. The actual commit happens when the
                        // using block ends, after the label script, list refresh and fee messages
                        // below.
                        transactionScope.Complete();

                        #region 绑定
                        //打印
                        printBoxData.ReceName = dt.Rows[0]["Name"].ToString();
                        printBoxData.ReceMobile = dt.Rows[0]["Mobile"].ToString();
                        printBoxData.ReceAddress = dt.Rows[0]["Address"].ToString();
                        printBoxData.CustomerCode = customerCode;
                        printBoxData.ExpressNo = expressNo;
                        printBoxData.WarehouseName = printWarehouseModel.WarehouseName;
                        printBoxData.WarehouseEnName = printWarehouseModel.WarehouseCode;
                        printBoxData.WareGroup = printWarehouseModel.Consignee;
                        printBoxData.FrieghtName = "Land";

                        StringBuilder sbJs = new StringBuilder();
                        sbJs.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                        // Every argument passes through JsEncode, so quotes or backslashes in the
                        // data cannot break the single-quoted JavaScript literals of the
                        // client-side PrintBox2022 call. The box label uses the warehouse code as
                        // its English name.
                        sbJs.Append($"PrintBox2022('{JsEncode(printBoxData.BoxSerialNo)}','{JsEncode(printBoxData.CustomerCode)}','{JsEncode(printBoxData.ExpressNo)}','{JsEncode(printBoxData.WarehouseName)}','{JsEncode(printBoxData.WarehouseEnName)}','{JsEncode(printBoxData.FrieghtName)}','{JsEncode(printBoxData.WareGroup)}','{JsEncode(printWarehouseModel.WarehouseKhName)}','{JsEncode(printWarehouseModel.Tel)}');");
                        sbJs.Append("</script>");
                        // A new Guid key per registration means startup scripts registered under
                        // other keys are not replaced by this one.
                        this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbJs.ToString());
                        //打印

                        #region 展示
                        ExpressPackageDTOList.Add(new ExpressPackageDTO()
                        {
                            BigBagNo = endParcel.BigBagID,
                            ExpressNo = expressNo,
                            CustomerCode = customer.CustomerCode,
                            WarehouseName = litWarehouseName.Text,
                            TargetWarehouseName = ddlUserWare.SelectedItem.Text,
                            PackageName = stockOutBoxs.FirstOrDefault().E3SubCataName
                        });
                        // The repeater is rebound from the whole ViewState list, so it shows every
                        // package entered in this page session, newest last.
                        RefreshPackageList(ExpressPackageDTOList);
                        #endregion
                        //重置
                        txtExpressNo.Text = txtCustomerCode.Text = txtReceiver.Text = txtReceMobile.Text = txtReceAddress.Text = string.Empty;


                        // The form is cleared after the save; the customer and receiver boxes were
                        // emptied just above.
                        PackageItemList = new List<ExpressPackageItems>();

                        #endregion

                        // A fee message is published only for boxes that need freight and have at
                        // least one positive dimension. For example, a China1688 parcel (no
                        // freight) or a box with all dimensions blank publishes nothing. The
                        // weight is not checked here, unlike in the collect handler.
                        var packageitems = stockOutBoxs.Where(m => (m.IsNeedPayFreight == true) && (m.BoxLength > 0 || m.BoxWidth > 0 || m.BoxHeight > 0)).ToList();
                        packageitems.ForEach(M =>
                        {
                            string jsonString = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto()
                            {
                                StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成,
                                StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto
                                {
                                    ValueString = M.BoxSerialNo,
                                },
                                CreatedOn = tempDate
                            });
                            // A producer is built per message on the direct exchange and routing
                            // key of the CreateFeeService constants. Each published message is
                            // logged together with its JSON body.
                            var producer = new RabbitProducerBuilder()
                               .SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                               .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build();
                            producer.PublishMessage(jsonString);
                            Instance.Info($"直发包裹:ERP已执行推送【{(Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成).ToString()}】操作，数据【{jsonString}】");
                        });

                        //绑定
                        var emptyWarehouses = new List<Mellatec.Data.Passport.SqlClient.Warehouse>();
                        // Binding an empty list clears the destination dropdown. The next package
                        // therefore needs a scan or customer lookup to choose its destination
                        // again.
                        BindToWare(emptyWarehouses);

                        // The count, name and measure boxes return to the same defaults BindData
                        // sets on first load.
                        txtCount.Text = "1";
                        this.txtPacName.Text = GetText("包裹");
                        txtWeight.Text = "";
                        txtLength.Text = "";
                        txtWidth.Text = "";
                        txtHeight.Text = "";
                    }

                    // The success message is shown only when the whole using block finished
                    // without an exception.
                    msg.Show(GetText("操作成功"), MessageBox.Style.Success);
                }

            }
            catch (MellatecException ex)
            {
                msg.ShowException(ex);

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // Only unexpected exceptions are logged, with their message, inner message and
                // stack trace. The null-conditional operators cover a missing inner exception.
                Mellatec.Trace.ServerSide.Instance.Info($"{ex?.Message}/{ex.InnerException?.Message}/{ex?.StackTrace}");
            }

        }

        /// <summary>
        /// 集包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSaveCollect_Click(object sender, EventArgs e)
        {
            
            // This handler saves one package as a box inside a new collect bag. Validation,
            // duplicate checks, the two StockOutBoxes, detail handling and package creation follow
            // btnSubmit_Click, but without a TransactionScope. In addition it creates a
            // StockOutCollectBox and links both boxes to it. It prints with PrintCollect and
            // publishes fee messages only when the save writes rows and the measures qualify.
            try
            {
                #region 检查数据
                // The required fields are checked in the same order as in btnSubmit_Click, so the
                // same field always triggers the first message.
                if (ddlUserWare.SelectedValue == "0")
                {
                    throw new MellatecException(GetText("请选择提货网点"));
                }
                var expressNo = txtExpressNo.Text.Trim();
                if (string.IsNullOrEmpty(expressNo))
                {
                    throw new MellatecException(GetText("请输入快递单号"));
                }
                if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入客户代码"));
                }
                if (string.IsNullOrEmpty(txtReceiver.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入提货人"));
                }
                if (string.IsNullOrEmpty(txtReceMobile.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入电话"));
                }
                if (string.IsNullOrEmpty(txtReceAddress.Text.Trim()))
                {
                    throw new MellatecException(GetText("请先输入地址"));
                }

                // One box serial number is queued. The collect serial number is filled in later,
                // after the boxes are built.
                Queue<string> BoxSerialNos = new Queue<string>();
                var printBoxData = new PrintBoxDto();
                //生成集包号
                var collectSerialNo = string.Empty;
                #endregion
                using (ErpEntities db = new ErpEntities())
                {

                    #region 数据组装

                    // The parcel id is parsed from the query string on each click; a missing or
                    // non-numeric value throws and is caught below.
                    string bagNo = Request.QueryString["bigBagNo"];
                    int id = int.Parse(bagNo);
                    var endParcel = db.EndParcels.FirstOrDefault(m => m.Id == id);
                    if (endParcel == null)
                    {
                        throw new MellatecException(GetText("无法获取直发包裹信息"));
                    }

                    // Collect mode has the same precondition as box mode: the parcel status must
                    // be 交出末端.
                    if (endParcel.ParcelStatus != (byte)ParcelStatus_New.交出末端)
                    {
                        throw new MellatecException(GetText("直发包裹状态不是‘交出末端’，请先执行签收动作"));
                    }

                    // The same mapping from parcel type to sequence name as in box mode, so box
                    // serial numbers come from the same sequences in both modes.
                    string boxSerialNoType = "BoxSerialNoZ";
                    if (endParcel.ParcelType == (byte)ParcelTypeEnum.Directpackage)
                    {
                        boxSerialNoType = "BoxSerialNoT";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.B端自货)
                    {
                        boxSerialNoType = "BoxSerialNoV";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.服务客户)
                    {
                        boxSerialNoType = "BoxSerialNoK";
                    }
                    else if (endParcel.ParcelType == (byte)ParcelTypeEnum.自建包业务)
                    {
                        boxSerialNoType = "BoxSerialNoJ";
                    }
                    // One serial number is taken per click. It is shared by stockOutBox and
                    // stockOutBox2 and printed as the box number on the collect label.
                    BoxSerialNos.Enqueue(DB.GetSequenceNo<string>("StockOutBoxes", boxSerialNoType));
                    #region 查找对应的寄货仓
                    Mellatec.Data.Passport.SqlClient.Warehouse tempWarehouse;
                    using (var db2 = new PassportEntities())
                    {
                        tempWarehouse = db2.Warehouses.FirstOrDefault(m => m.WarehouseId == endParcel.WarehouseId && m.DeletionStateCode == 0);
                    }
                    #endregion

                    #region 查找面单的收件人等信息
                    var dt = PublicMethod.GetCustomerReceiveInfoTableByNew($"KH{txtCustomerCode.Text.Trim()}", expressNo);
                    #endregion
                    #region 发往目的网点的网点信息

                    // The destination print model feeds both the label and the WarehouseTypeId
                    // check that decides whether the collect handover message is published.
                    var printWarehouseModel = new PublicMethod().GetPrintWarehouseNameNew(int.Parse(ddlUserWare.SelectedValue));

                    #endregion

                    #region 是否已建包
                    var created = false;
                    // The same lookup of a pre-entered package as in box mode; only rows with
                    // normal deletion state count.
                    var tempTransportPackages = db.TransportPackages.FirstOrDefault(m => m.ExpressNo == expressNo && m.DeletionStateCode == (byte)DeletionStateCode.正常);
                    if (tempTransportPackages != null)
                    {
                        created = true;
                    }
                    #endregion
                    #region 判断包裹是否录入
                    // The same duplicate rules as box mode: a package that already has a box
                    // serial number is rejected, and so is a pre-entered package whose express
                    // number already has a detail row attached to a parcel.
                    if (created && !string.IsNullOrEmpty(tempTransportPackages.BoxSerialNo))
                    { //录过箱子号的才提示不能再录入
                        throw new MellatecException(string.Format(GetText("当前快递单号【{0}】已生成箱子号【{1}】,不能再继续录入"), expressNo, tempTransportPackages.BoxSerialNo));
                    }
                    if (created)
                    {
                        if (db.EndParcelDetails.Any(m => m.LogisticsOrderCode == expressNo && m.ParcelId > 0))
                        {
                            throw new MellatecException(string.Format(GetText("快递单号【{0}】已录入，请勿重复录入"), expressNo));
                        }
                    }
                    #endregion


                    #region 如果寄货仓发生变更，需要修改
                    // As in box mode, the pre-entered package is moved to the parcel's origin
                    // warehouse when they differ, and its source type comes from the relation row
                    // if one exists.
                    if (created && tempWarehouse.WarehouseId != tempTransportPackages.WarehouseId)
                    {
                        tempTransportPackages.WarehouseId = tempWarehouse.WarehouseId;
                        //寄货仓不一样
                        var waRelation = db.TransportPackageAndWarehouseRelations.FirstOrDefault(p => p.WarehouseId == tempWarehouse.WarehouseId);
                        if (waRelation != null)
                        {
                            tempTransportPackages.SourceTypeId = waRelation.SourceTypeId;
                        }
                    }
                    #endregion

                    #endregion

                    string customerCode = string.Empty;

                        #region （修改）【收件人信息】：customercode，如果存在配送服务修改打印单号，G端添加P值
                        // The lookup uses the KH prefix, and the printed code drops it. A "-P"
                        // suffix is added when the customer's distribution service is normal and
                        // marked IsPeiSong.
                        customerCode = $"KH{txtCustomerCode.Text.Trim()}";
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                        if (customer == null)
                        {
                            throw new MellatecException(100, (int)FunctionNamespace.Warehouse, (int)FunctionIdForCommon.检查实体是否找到, User.Language);
                        }
                        // customerCode now holds the printed form, for example "123" or "123-P".
                        // The database rows use customer.CustomerCode instead.
                        customerCode = txtCustomerCode.Text.Trim();
                        var distributionServiceDto = PublicMethod.CheckCustomerIsDistributionSerive(db, customer.CustomerId);
                        if (distributionServiceDto.IsNormal && distributionServiceDto.IsPeiSong) { customerCode += "-P"; }

                        #endregion      


                        string receiver = string.Empty;
                        string receMobile = string.Empty;
                        string receAddress = string.Empty;
                        //因为提货人信息已经默认客户信息 所以 如果有客户信息就用保存的
                        receiver = dt.Rows[0]["Name"].ToString();
                        receMobile = dt.Rows[0]["Mobile"].ToString();
                        receAddress = dt.Rows[0]["Address"].ToString();

                        #region parameter

                        // One timestamp is shared by the boxes, the collect box, the detail rows
                        // and the package. The collect label's date is derived from it.
                        var tempDate = DateTime.Now;
                        var packageId = Guid.NewGuid();
                        var stockOutBoxs = new List<StockOutBox>();
                        #endregion

                        #region validate package items


                        int packageQuantity = 0;//包裹件数
                        decimal packageWeight = 0;//包裹重量
                        decimal packageLength = 0;//长
                        decimal packageWidth = 0;//宽
                        decimal packageHeight = 0;//高
                        decimal packageVolume = 0;
                        //验证

                        if (string.IsNullOrEmpty(txtPacName.Text.Trim()))
                        {
                            throw new MellatecException(GetText("请输入 包裹名称"));
                        }
                        // The weight, count and dimension rules match box mode: weight is optional
                        // but positive when entered, count is required and positive, and
                        // dimensions are optional and non-negative.
                        if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtWeight.Text.Trim(), out packageWeight) || packageWeight <= 0)
                            {
                                throw new MellatecException(GetText("请输入 有效重量值"));
                            }
                        }

                        if (!int.TryParse(txtCount.Text.Trim(), out packageQuantity) || packageQuantity <= 0)
                        {
                            throw new MellatecException(GetText("请输入 有效包裹数"));
                        }


                        if (!string.IsNullOrEmpty(txtLength.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtLength.Text.Trim(), out packageLength) || packageLength < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效长度值"));
                            }
                        }
                        if (!string.IsNullOrEmpty(txtWidth.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtWidth.Text.Trim(), out packageWidth) || packageWidth < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效宽度值"));
                            }
                        }
                        if (!string.IsNullOrEmpty(txtHeight.Text.Trim()))
                        {
                            if (!decimal.TryParse(txtHeight.Text.Trim(), out packageHeight) || packageHeight < 0)
                            {
                                throw new MellatecException(GetText("请输入 有效高度值"));
                            }
                        }


                        // Same volume rule as box mode. For example, 20×10×10 cm gives
                        // 2000/1000000 = 0.002 m³, while anything that rounds below 0.001 is
                        // raised to 0.001.
                        if (packageLength > 0 && packageWidth > 0 && packageHeight > 0)
                        {
                            //计算体积
                            packageVolume = Math.Round((packageLength * packageWidth * packageHeight) / 1000000, 4);
                            if (packageVolume == 0 || packageVolume < decimal.Parse("0.001"))
                            {
                                packageVolume = decimal.Parse("0.001");
                            }
                        }

                        #endregion

                        #region 包裹表

                        // A new item row is created only when no package exists; otherwise the
                        // existing item is updated near the end.
                        if (!created)
                        {

                            //新增包裹表
                            TransportPackageItem entity;
                            //新增
                            entity = new TransportPackageItem
                            {
                                UniqueId = Guid.NewGuid(),
                                Remark = "海外仓国际包裹录入界面新增",
                                GoodName = (txtPacName.Text.Trim()),
                                QcGoodName = (txtPacName.Text.Trim()),
                                E3CataCode = "08",//PELBEREX-5081 国际分中心，从“其它”表里的“物品类目”中选一个，比如08水果，存进去
                                PackageId = packageId,
                                PackType = (byte)PackageType.箱,
                                Quantity = packageQuantity,
                                SignQuantity = packageQuantity,
                                PackageCount = 1,
                                PackageLength = packageLength,
                                PackageHeight = packageHeight,
                                PackageWidth = packageWidth,
                                TotalVolume = packageVolume,
                                TotalWeight = packageWeight,
                            };
                            //添加到包裹 
                            db.TransportPackageItems.AddObject(entity);

                        }

                        #endregion

                        #region 核心数据创建

                        // The origin-side box carries the same fields as in box mode: it is
                        // stocked out at tempDate, points at the destination, and its status and
                        // freight flag depend on whether the parcel is China1688.
                        var stockOutBox = new StockOutBox
                        {
                            BoxId = RandomHelper.GetRandomNumber(),
                            BoxSerialNo = BoxSerialNos.Dequeue(),
                            WarehouseId = endParcel.WarehouseId ?? 0,
                            TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                            InStockStatusId = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? (byte)ServicesTeamEnum.仓储出库 : (byte)ServicesTeamEnum.筛查出库,
                            CustomerCode = customer.CustomerCode,
                            BoxWeight = packageWeight > 0 ? packageWeight : null,
                            BoxVolume = packageVolume > 0 ? packageVolume : null,
                            BoxLength = packageLength > 0 ? packageLength : null,
                            BoxWidth = packageWidth > 0 ? packageWidth : null,
                            BoxHeight = packageHeight > 0 ? packageHeight : null,
                            Remark = "海外仓国际包裹录入界面新增",
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            DeletionStateCode = (byte)DeletionStateCode.正常,
                            UniqueId = Guid.NewGuid(),
                            IsNormalBox = true,
                            E3SubCataName = txtPacName.Text.Trim(),
                            IsNeedPayFreight = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? false : true,
                            CalculateFreightTypeId = (byte)OthersFreightTypeEnum.其它类型,
                            IsSync = false,
                            OrderNo = expressNo,
                            TranationalFreightTypeId = (byte)TransportType._9710,
                            //自动签收
                            StockOutOn = tempDate,
                            StockOutByName = User.NativeName,
                            StockOutById = User.UserId,
                            CTWOrderNo = endParcel.BigBagID
                        };
                        db.StockOutBoxes.AddObject(stockOutBox);

                        // 再生成到目的网点的箱子信息
                        var stockOutBox2 = new StockOutBox
                        {
                            BoxId = RandomHelper.GetRandomNumber(),
                            BoxSerialNo = stockOutBox.BoxSerialNo,
                            WarehouseId = int.Parse(ddlUserWare.SelectedValue),
                            InStockStatusId = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? (byte)ServicesTeamEnum.仓储出库 : (byte)ServicesTeamEnum.海外入库,
                            CustomerCode = customer.CustomerCode,
                            BoxWeight = packageWeight > 0 ? packageWeight : null,
                            AbroadBoxWeight = packageWeight > 0 ? packageWeight : null,
                            BoxVolume = packageVolume > 0 ? packageVolume : null,
                            AbroadBoxVolume = packageVolume > 0 ? packageVolume : null,
                            BoxLength = packageLength > 0 ? packageLength : null,
                            BoxWidth = packageWidth > 0 ? packageWidth : null,
                            BoxHeight = packageHeight > 0 ? packageHeight : null,
                            Remark = "海外仓国际包裹录入界面新增",
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            DeletionStateCode = (byte)DeletionStateCode.正常,
                            UniqueId = Guid.NewGuid(),
                            IsNormalBox = true,
                            E3SubCataName = txtPacName.Text.Trim(),
                            IsNeedPayFreight = endParcel.ParcelType == (byte)ParcelTypeEnum.China1688 ? false : true,
                            CalculateFreightTypeId = (byte)OthersFreightTypeEnum.其它类型,
                            IsSync = false,
                            OrderNo = expressNo,
                            TranationalFreightTypeId = (byte)TransportType._9710,
                            CTWOrderNo = endParcel.BigBagID
                        };
                        // The destination-side box shares the serial number and sits at the
                        // destination warehouse with Abroad weight and volume copies.
                        db.StockOutBoxes.AddObject(stockOutBox2);
                        //添加集包实体
                        //生成集包号
                        collectSerialNo = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoJPZ");
                        //插入StockOutCollectBox
                        var collectBox = new StockOutCollectBox
                        {
                            SerialNo = "1",
                            UniqueId = Guid.NewGuid(),
                            CollectSerialNo = collectSerialNo,
                            WarehouseId = User.WorkingWarehouseId == null ? 6 : User.WorkingWarehouseId.Value,
                            TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                            InStockStatusId = (byte)ServicesTeamEnum.仓储出库,
                            TranationalFreightTypeId = (byte)TransportType._9710,
                            BoxLength = packageLength > 0 ? packageLength : null,
                            BoxWidth = packageWidth > 0 ? packageWidth : null,
                            BoxHeight = packageHeight > 0 ? packageHeight : null,
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            DeletionStateCode = (byte)DeletionStateCode.正常,
                            CollectBoxTypeId = (byte)CollectBoxTypeEnum.普货集包,
                            CollectGoodTypeId = (byte)CollectGoodTypeEnum.普货,
                            TotalWeight = packageWeight > 0 ? packageWeight : null,
                            TotalVolume = packageVolume > 0 ? packageVolume : null,
                            CTWOrderNo = endParcel.BigBagID
                        };
                        // The collect bag takes its number from a separate sequence and always has
                        // SerialNo "1". Its warehouse is the user's working warehouse, with a
                        // fixed id used when the user has none. It carries the same measures (zero
                        // stored as null), the general-goods collect types and the parcel's
                        // BigBagID.
                        db.StockOutCollectBoxes.AddObject(collectBox);

                        // Both boxes point at the collect bag through its UniqueId. The link is
                        // set before SaveChanges, so it is stored with the rows.
                        stockOutBox.CollectUniqueId = collectBox.UniqueId;
                        stockOutBox2.CollectUniqueId = collectBox.UniqueId;


                        //增加配送服务信息
                        if (distributionServiceDto.IsNormal)
                        {

                            //直接写表
                            PublicMethod.CreateDistributionServiceBox(db, customer.CustomerCode, stockOutBox2.BoxSerialNo, distributionServiceDto.DeliveryServiceTypeId, distributionServiceDto.IsAutoDelivery, distributionServiceDto.IsAutoDeduction);
                            
                        }
                        #endregion

                        // As in box mode, only stockOutBox2 is listed, so later FirstOrDefault
                        // calls read the destination box.
                        stockOutBoxs.Add(stockOutBox2);

                        // The box number and name go into the label data now; the receiver and
                        // warehouse fields are filled after the save succeeds.
                        printBoxData.BoxSerialNo = stockOutBox.BoxSerialNo;
                        printBoxData.ProductName = stockOutBox.E3SubCataName;

                        #region 包裹包含明细
                        // An unattached detail row with this express number (ParcelId 0 or null)
                        // is adopted if present; otherwise a new one is created.
                        var tempEndParcelDetail = db.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == expressNo
                        && (x.ParcelId == 0 || x.ParcelId == null));
                        if (tempEndParcelDetail == null)
                        {
                            tempEndParcelDetail = new EndParcelDetail()
                            {
                                ParcelId = endParcel.Id,
                                LogisStatus = 30,
                                LogisticsOrderCode = expressNo,
                                Weight = packageWeight,
                                WeightUnit = "kg",
                                Length = packageLength,
                                Width = packageWidth,
                                Height = packageHeight,
                                DimensionUnit = "cm",
                                Volume = packageVolume,
                                VolumeUnit = "m³",
                                ReceiverName = txtReceiver.Text.Trim(),
                                ReceiverPhone = receMobile,//预期和提货人一致
                                ReceiverMobile = txtReceMobile.Text.Trim(),
                                ReceiverAddress = txtReceAddress.Text.Trim(),
                                WarehouseId = endParcel.WarehouseId,
                                TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName
                            };
                            db.EndParcelDetails.AddObject(tempEndParcelDetail);
                            // This save stores the new detail immediately so that its generated Id
                            // is available for the product row's ParcelItemId.
                            db.SaveChanges();

                            //包裹明细产品
                            db.EndParcelDetailProducts.AddObject(new EndParcelDetailProduct
                            {
                                ParcelId = endParcel.Id,
                                ParcelItemId = tempEndParcelDetail.Id,
                                Name = txtPacName.Text.Trim(),
                                CnName = txtPacName.Text.Trim(),
                                LocalName = txtPacName.Text.Trim(),
                                Quantity = 1,
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName
                            });

                        }
                        else
                        {
                            // An adopted detail gets this parcel, the new dimensions and the
                            // origin warehouse. Its weight, volume and receiver fields stay as
                            // they were.
                            tempEndParcelDetail.ParcelId = endParcel.Id;
                            tempEndParcelDetail.Length = packageLength;
                            tempEndParcelDetail.Width = packageWidth;
                            tempEndParcelDetail.Height = packageHeight;
                            tempEndParcelDetail.WarehouseId = endParcel.WarehouseId;

                            //查找是否对应的明细信息
                            var tempEndParcelDetailProducts = db.EndParcelDetailProducts.Where(x => x.ParcelItemId == tempEndParcelDetail.Id).ToList();
                            if (tempEndParcelDetailProducts == null || tempEndParcelDetailProducts.Count <= 0)
                            {
                                //包裹明细产品
                                db.EndParcelDetailProducts.AddObject(new EndParcelDetailProduct
                                {
                                    ParcelId = endParcel.Id,
                                    ParcelItemId = tempEndParcelDetail.Id,
                                    Name = txtPacName.Text.Trim(),
                                    CnName = txtPacName.Text.Trim(),
                                    LocalName = txtPacName.Text.Trim(),
                                    Quantity = 1,
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName
                                });
                            }
                            else
                            {
                                //更新包裹明细产品id
                                foreach (var parcelProduct in tempEndParcelDetailProducts)
                                {
                                    parcelProduct.ParcelId = endParcel.Id;
                                }
                            }
                        }

                        // ParcelQuantity goes up by one per saved package, independent of
                        // txtCount.
                        endParcel.ParcelQuantity = endParcel.ParcelQuantity + 1;




                        #endregion



                        #region 包裹表
                        // New packages take their address hierarchy from the origin warehouse's
                        // district, city and province, as in box mode.
                        if (!created)
                        {
                            var district = db.Districts.FirstOrDefault(p => p.DistrictId == tempWarehouse.DistrictId);
                            var city = db.Cities.FirstOrDefault(p => p.CityId == district.CityId);
                            var province = db.Provinces.FirstOrDefault(p => p.ProvinceId == city.ProvinceId);
                            //创建面单
                            db.TransportPackages.AddObject(new TransportPackage
                            {
                                UniqueId = packageId,
                                WarehouseId = endParcel.WarehouseId ?? 0,
                                ExpressNo = expressNo,
                                CustomerId = customer.CustomerId,
                                CustomerCode = $"KH{txtCustomerCode.Text.Trim()}",
                                CustomerName = customer.CustomerName,
                                ReceiverName = txtReceiver.Text.Trim(),
                                Mobile = txtReceMobile.Text.Trim(),
                                Phone = receMobile,//预期和提货人一致
                                RegionId = province.RegionId,
                                RegionName = province.CnName,
                                ProvinceId = province.ProvinceId,
                                ProvinceName = province.ProvinceName,
                                CityId = city.CityId,
                                CityName = city.CityName,
                                DistrictId = district.DistrictId,
                                DistrictName = district.DistrictName,
                                Address = txtReceAddress.Text.Trim(),
                                CreatedOn = tempDate,
                                CreatedById = User.UserId,
                                CreatedByName = User.NativeName,
                                DeletionStateCode = (byte)DeletionStateCode.正常,
                                ModifiedOn = tempDate,
                                ModifiedById = User.UserId,
                                ModifiedByName = User.NativeName,
                                IsNeedQC = false,
                                E3CataCode = "08",//PELBEREX-5081 国际分中心，从“其它”表里的“物品类目”中选一个，比如08水果，存进去
                                NativeLogisticsCompanyId = 10,
                                TransportPackageStatuId = (byte)TransportPackageStatuEnum.已录入,
                                TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue),
                                IsCreateBySelf = false,
                                TransnationalFreightTypeId = (byte)TransportType._9710,
                                DeliveryTypeId = (byte)DeliveryTypeEnum.自送点,
                                IsNeedBox = false,
                                BoxSerialNo = stockOutBoxs.FirstOrDefault().BoxSerialNo,
                                TransportPackageTypeId = (byte)TransportPacakgeTypeEnum.普通包,
                                SourceTypeId = endParcel.ParcelType
                            }
                            );
                        }
                        else
                        {
                            // For a pre-entered package, the serial number, destination, receiver
                            // fields and status are overwritten, and its item is refreshed below
                            // if one exists.
                            tempTransportPackages.BoxSerialNo = stockOutBoxs.FirstOrDefault().BoxSerialNo;
                            tempTransportPackages.ModifiedById = User.UserId;
                            tempTransportPackages.ModifiedOn = tempDate;
                            tempTransportPackages.ModifiedByName = User.NativeName;
                            tempTransportPackages.TargetWarehouseId = int.Parse(ddlUserWare.SelectedValue);
                            tempTransportPackages.ReceiverName = txtReceiver.Text.Trim();
                            tempTransportPackages.Mobile = txtReceMobile.Text.Trim();
                            tempTransportPackages.Address = txtReceAddress.Text.Trim();
                            tempTransportPackages.TransportPackageStatuId = (byte)TransportPackageStatuEnum.已录入;

                            var item = db.TransportPackageItems.FirstOrDefault(m => m.PackageId == tempTransportPackages.UniqueId);
                            if (item != null)
                            {
                                item.GoodName = stockOutBoxs.FirstOrDefault().E3SubCataName;
                                item.Quantity = packageQuantity;
                                item.PackageCount = 1;
                                item.PackageLength = packageLength;
                                item.PackageHeight = packageHeight;
                                item.PackageWidth = packageWidth;
                                item.TotalVolume = packageVolume;
                                item.TotalWeight = packageWeight;
                            }
                        }
                        #endregion
                        // Publishing, printing and the list entry all depend on this save writing
                        // rows. When it reports none, those steps are skipped, while the form
                        // reset and the success message below still run.
                        if (db.SaveChanges() > 0)
                        {

                            // The fee message requires both weight and volume on the destination
                            // box. Volume is only set when all three dimensions are positive. For
                            // example, weight 2 kg with no dimensions publishes nothing, while 2
                            // kg with 50×40×30 cm publishes one message for the box serial number.
                            if (stockOutBox2.BoxWeight > 0 && stockOutBox2.BoxVolume > 0)
                            {
                                string jsonString = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto()
                                {
                                    StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成,
                                    StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto
                                    {
                                        ValueString = stockOutBox2.BoxSerialNo,
                                    },
                                    CreatedOn = tempDate
                                });
                                var producer = new RabbitProducerBuilder()
                                   .SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                                   .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build();
                                producer.PublishMessage(jsonString);
                                Instance.Info($"直发包裹:ERP已执行推送【{(Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成).ToString()}】操作，数据【{jsonString}】");


                                #region 添加集送揽
                                // The second message carries the collect serial number. It is sent
                                // only when the destination print model's WarehouseTypeId is 10,
                                // and it reuses the producer variable with a newly built producer.
                                if (printWarehouseModel.WarehouseTypeId == 10)
                                {
                                    jsonString = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto()
                                    {
                                        StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单,
                                        StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto
                                        {
                                            ValueString = collectBox.CollectSerialNo,
                                        },
                                        CreatedOn = tempDate
                                    });
                                    producer = new RabbitProducerBuilder()
                                       .SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                                       .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build();
                                    producer.PublishMessage(jsonString);
                                    Instance.Info($"直发包裹:ERP已执行推送【{(Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单).ToString()}】操作，数据【{jsonString}】");
                                }
                                #endregion
                            }

                            #region 绑定
                            //打印
                            printBoxData.ReceName = dt.Rows[0]["Name"].ToString();
                            // The label's receiver values come from the receive-info table row,
                            // and the printed customer code is the prefix-free form that may end
                            // in "-P".
                            printBoxData.ReceMobile = dt.Rows[0]["Mobile"].ToString();
                            printBoxData.ReceAddress = dt.Rows[0]["Address"].ToString();
                            printBoxData.CustomerCode = customerCode;
                            printBoxData.ExpressNo = expressNo;
                            printBoxData.WarehouseName = printWarehouseModel.WarehouseName;
                            // The collect label takes WarehouseEnName from the print model, while
                            // the box label in btnSubmit_Click takes WarehouseCode for the same
                            // field.
                            printBoxData.WarehouseEnName = printWarehouseModel.WarehouseEnName;
                            printBoxData.WareGroup = printWarehouseModel.Consignee;
                            printBoxData.FrieghtName = "Land";

                            //集包打印
                            string bagCount = "1";
                            // The date printed is the collect box's creation date in the server's
                            // current-culture short date format.
                            string dateTime = collectBox.CreatedOn.Value.ToShortDateString();
                            StringBuilder sbJs2 = new StringBuilder();
                            sbJs2.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            // The argument order must match the client-side PrintCollect function:
                            // box fields first, then bag count, date, collect serial number,
                            // contact name and phone. Every value is JavaScript-encoded.
                            sbJs2.AppendLine("PrintCollect('" + JsEncode(printBoxData.BoxSerialNo) + "','" + JsEncode(printBoxData.CustomerCode) + "','" + JsEncode(printBoxData.ExpressNo) + "','"
                                + JsEncode(printBoxData.WarehouseName) + "','" + JsEncode(printBoxData.WarehouseEnName) + "','" + JsEncode(printBoxData.FrieghtName) + "','" + JsEncode(printBoxData.WareGroup)
                                + "','" + JsEncode(bagCount) + "','" + JsEncode(dateTime) + "','" + JsEncode(collectBox.CollectSerialNo) + "','" + JsEncode(printWarehouseModel.WarehouseKhName.Trim()) + "','" + JsEncode(printWarehouseModel.Tel) + "');");
                            sbJs2.Append("</script>");
                            // A fresh Guid key keeps this startup script separate from any other
                            // registered on the same response.
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbJs2.ToString());
                            //打印

                            #region 展示
                            ExpressPackageDTOList.Add(new ExpressPackageDTO()
                            {
                                BigBagNo = endParcel.BigBagID,
                                ExpressNo = expressNo,
                                CustomerCode = customer.CustomerCode,
                                WarehouseName = litWarehouseName.Text,
                                TargetWarehouseName = ddlUserWare.SelectedItem.Text,
                                PackageName = stockOutBoxs.FirstOrDefault().E3SubCataName
                            });
                            // The repeater shows every package entered this session, rebound from
                            // the ViewState list.
                            RefreshPackageList(ExpressPackageDTOList);
                            #endregion

                            #endregion
                        }
                        //重置
                        txtExpressNo.Text = txtCustomerCode.Text = txtReceiver.Text = txtReceMobile.Text = txtReceAddress.Text = string.Empty;


                        // The form is cleared whether or not rows were written, so the operator
                        // starts the next package from a blank entry.
                        PackageItemList = new List<ExpressPackageItems>();

                        //绑定
                        var emptyWarehouses = new List<Mellatec.Data.Passport.SqlClient.Warehouse>();
                        // Clearing the destination dropdown means the next package must be scanned
                        // or looked up before a destination can be chosen.
                        BindToWare(emptyWarehouses);

                        txtCount.Text = "1";
                        this.txtPacName.Text = GetText("包裹");
                        txtWeight.Text = "";
                        txtLength.Text = "";
                        txtWidth.Text = "";
                        txtHeight.Text = "";
                }

                // Shown after the using block whenever no exception occurred.
                msg.Show(GetText("操作成功"), MessageBox.Style.Success);

            }
            catch (MellatecException ex)
            {
                msg.ShowException(ex);

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // Unexpected exceptions are displayed and also logged with their inner message and
                // stack trace, as in box mode.
                Mellatec.Trace.ServerSide.Instance.Info($"{ex?.Message}/{ex.InnerException?.Message}/{ex?.StackTrace}");
            }
        }
        /// <summary>
        /// AutoPostBack-style handler: switching the operation mode only toggles which save button
        /// is visible and keeps the entered fields.
        /// </summary>
        protected void rblOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindTrDisplay();
        }
        /// <summary>
        /// Escapes quotes, backslashes and control characters with
        /// HttpUtility.JavaScriptStringEncode, so each value can sit inside a single-quoted
        /// JavaScript literal in the print scripts.
        /// </summary>
        private static string JsEncode(string value)
        {
            return global::System.Web.HttpUtility.JavaScriptStringEncode(value);
        }
        private void BindTrDisplay()
        {
            // Both buttons are hidden first, so a selection other than "3" or "5" leaves no save
            // button visible.
            btSubmit.Visible = false;
            btnSaveCollect.Visible = false;
            if (rblOperation.SelectedValue == "3")
            {
                btSubmit.Visible = true;
                return;
            }
            else if(rblOperation.SelectedValue == "5")
            {
                btnSaveCollect.Visible = true;
                return;
            }
        }

        string GetRandomByDevliery()
        {
            // Seeds Random with the first four bytes of a new Guid, so instances created within
            // the same clock tick still get different seeds. It returns the six-digit result of
            // Random.Next as a string.
            byte[] buffer = Guid.NewGuid().ToByteArray();
            int iSeed = BitConverter.ToInt32(buffer, 0);
            Random random = new Random(iSeed);
            //产生100000至999999之间的整数
            int iResult = random.Next(100000, 999999);
            return iResult.ToString();
        }



        /// <summary>
        /// A scan looks up by express number: it prefills the form from a recent TransportPackage
        /// and locks the customer code and destination.
        /// </summary>
        protected void btnExpressNo_Click(object sender, EventArgs e)
        {
            BindCustomerData("1");
            
        }
        /// <summary>
        /// Looks up by the typed customer code instead of the express number, filling the receiver
        /// fields and the destination.
        /// </summary>
        public void btnReturnBagList_Click(object sender, EventArgs e)
        {
            BindCustomerData("2");
            
        }

        /// <summary>
        /// Fills the form for either lookup mode. Mode "1" starts from the express number and a
        /// TransportPackage created in the last three months. Any other mode starts from the typed
        /// customer code. Both then load the customer, bind exactly one destination warehouse and
        /// fill the receiver from the default pickup address, or from the customer and warehouse
        /// when there is none. Errors are shown, not rethrown.
        /// </summary>
        private void BindCustomerData(string type_id)
        {
            try
            {
                // Both controls are unlocked first, so a lookup that finds no package leaves them
                // editable. Only a successful express-number match locks them again.
                txtCustomerCode.Enabled = true;
                ddlUserWare.Enabled = true;
                using (var db = new ErpEntities())
                {
                    string customerCode = string.Empty;
                    int? wareId = null;
                    if (type_id == "1")
                    {
                        #region 查找客户信息和目的网点信息


                       
                        if (!string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                        {
                            DateTime nowDatetime = DateTime.Now;
                            // Only packages created in the last three months count. For example, a
                            // package created four months ago is ignored and the form is cleared
                            // as if none existed.
                            DateTime limateDate = nowDatetime.AddMonths(-3);
                            var transportPackage = db.TransportPackages.FirstOrDefault(m => m.ExpressNo == txtExpressNo.Text.Trim() && m.DeletionStateCode == 0 && m.CreatedOn >= limateDate);
                            // When no package is found, the customer and receiver fields are
                            // cleared and the method returns. The destination dropdown and the
                            // measure boxes keep their current contents.
                            if (transportPackage == null)
                            {
                                txtCustomerCode.Text = txtReceiver.Text = txtReceMobile.Text = txtReceAddress.Text = string.Empty;
                                PackageItemList = new List<ExpressPackageItems>();
                                return;
                            }
                            customerCode = transportPackage.CustomerCode;
                            // The stored code is shown without its prefix. For example, "KH123"
                            // becomes "123", which the save handlers turn back into "KH123".
                            txtCustomerCode.Text = customerCode.ToUpper().Replace("KH", "");
                            // The measures come from the package's item when one exists. With no
                            // item, the null-conditional reads set these text boxes to null, which
                            // shows them as empty.
                            var packageItem = db.TransportPackageItems.FirstOrDefault(m => m.PackageId == transportPackage.UniqueId);
                            this.txtPacName.Text = packageItem?.GoodName;
                            this.txtCount.Text = packageItem?.Quantity.ToString();
                            this.txtWeight.Text = packageItem?.TotalWeight.ToString();
                            this.txtLength.Text = packageItem?.PackageLength.ToString();
                            this.txtWidth.Text = packageItem?.PackageWidth.ToString();
                            this.txtHeight.Text = packageItem?.PackageHeight.ToString();
                            // The package's own destination is kept, so the customer's default
                            // receive warehouse is not looked up for a scanned package.
                            wareId = transportPackage.TargetWarehouseId;

                            //设置成不可选
                            txtCustomerCode.Enabled = false;
                            ddlUserWare.Enabled = false;
                        }
                        #endregion
                    }
                    else
                    {
                        // Mode "2" adds the KH prefix to the typed code. An empty box still yields
                        // "KH", so the customer lookup below runs and fails with the not-found
                        // message.
                        customerCode = "KH" + txtCustomerCode.Text.Trim();
                    }
                    // In mode "1" with an empty express number, customerCode stays empty and
                    // nothing else is bound.
                    if (!string.IsNullOrEmpty(customerCode))
                    {

                        // A missing customer raises the shared not-found MellatecException, which
                        // the catch below displays.
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                        if (customer == null)
                        {
                            throw new MellatecException(100, (int)FunctionNamespace.Warehouse, (int)FunctionIdForCommon.检查实体是否找到, User.Language);
                        }
                        if (!wareId.HasValue)
                        {
                            PublicMethod publicMethod = new PublicMethod();
                            // Without a destination from a scanned package, the customer's receive
                            // warehouse of type 配送中心 is used.
                            wareId = publicMethod.GetCustomerReceiveWarehouse(customer.CustomerId, (byte)WarehouseTypeEnum.配送中心);
                        }
                        using (var db2 = new PassportEntities())
                        {
                            var ware = db2.Warehouses.FirstOrDefault(m => m.WarehouseId == wareId.Value && m.DeletionStateCode == 0);

                            var wareAll = new List<Mellatec.Data.Passport.SqlClient.Warehouse>();
                            // The dropdown gets exactly one item, so SelectedValue becomes that
                            // warehouse's id without the operator choosing.
                            wareAll.Add(ware);

                            BindToWare(wareAll);

                            // The customer's default, not deleted pickup address takes priority
                            // for the receiver name, mobile and address.
                            var customerAddress = db.CustomerReceiveAddresses.FirstOrDefault(m => m.CustomerId == customer.CustomerId && m.AddressTypeId == (byte)AddressTypeEnum.提货地址 && m.DeletionStateCode == (byte)DeletionStateCode.正常 && m.IsDefaultAddress == true);
                            if (customerAddress != null)
                            {
                                txtReceiver.Text = customerAddress.ReceiverName;
                                txtReceMobile.Text = customerAddress.Mobile;
                                txtReceAddress.Text = customerAddress.Address;
                            }
                            else
                            {
                                // Without a default pickup address, the receiver is the customer
                                // name and the address is the destination warehouse's. The mobile
                                // is the customer's own, or the warehouse's when the customer has
                                // none.
                                txtReceiver.Text = customer.CustomerName;
                                if (!string.IsNullOrEmpty(customer.Mobile))
                                {
                                    txtReceMobile.Text = customer.Mobile;
                                }
                                else
                                {
                                    txtReceMobile.Text = ware.Mobile;
                                }
                                txtReceAddress.Text = ware.Address;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // All lookup errors, including the not-found exception, are only displayed; the
                // form keeps whatever fields were already set.
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 刷新已录入包裹列表
        /// </summary>
        /// <param name="sourceData"></param>
        private void RefreshPackageList(List<ExpressPackageDTO> sourceData)
        {
            // The repeater is made visible on first use and rebound from the full list each time.
            rptAddPackageList.Visible = true;
            rptAddPackageList.DataSource = sourceData;
            rptAddPackageList.DataBind();

        }
    }
}
