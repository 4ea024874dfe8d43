/*
 * Merges several signed transport packages, passed as comma-separated GUIDs in the uniqueIds query
 * string, into one collection box and the order records behind it. On first load BindPackage loads
 * the packages and rejects any mix of freight type, local logistics company, receiver, address or
 * district. It then stores the first package's id, and its stock-in box's type and brand flag, in
 * hidden fields that later postbacks read. lbnCN2THFreight_Click prices the international leg from
 * the entered size and weight and the customer's freight scheme. btnSave_Click rechecks every
 * listed row against the database, creates two StockOutBox rows sharing one serial number, a
 * customer order and purchase order chain, links each package's express and stock-in orders to
 * them, and saves once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Api.Domain;
using System.Collections.Generic;
using Mellatec.Data.SqlClient;
// Buttons are the site's; the packages are read from the ERP model (dbContext.TransportPackages).
using Button = Mellatec.Web.UI.WebControls.Button;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
using Mellatec.Trace.ServerSide;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.SqlServer;
using Mellatec.Server.Services;
using Mellatec.Api;
using Mellatec.Portal.Utils;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using PelbeRex.Wms.Core;
using BoxType = Mellatec.Api.Enums.TransnationalFreightTypeEnum;
using CustomerOrderProcurementGoodsStatus = Mellatec.Api.Enums.CustomerOrderItemStatus;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
using PackageSource = Mellatec.Api.Enums.PackageSources;
using PurchaseItemStatu = Mellatec.Api.Enums.PurchaseGoodsStatus;
using PurchaseOrderGoodsStatu = Mellatec.Api.Enums.PurchaseGoodsStatus;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using TransportPackageStatus = Mellatec.Api.Enums.TransportPackageStatus;
using DeletionStates = Mellatec.Api.DeletionStateCode;
namespace PelbeRex.Wms.Abroad.Web.Package
{
    // The domain's Freight (IOrderService's quote), which the site's Freight folder namespace hides here.
    using Freight = Mellatec.Api.Domain.Freight;

    /// <summary>
    /// State between postbacks lives only in the three hidden fields, the text boxes and the
    /// repeater rows; each handler opens its own data context.
    /// </summary>
    public class CollectTransportBox : MemberPage
    {
        protected HtmlForm form1;
        protected MessageBox msg;
        protected Repeater rptList;
        /// <summary>
        /// Set by BindPackage to the first loaded package's UniqueId; SavaData and
        /// lbnCN2THFreight_Click reload that package by it and take customer, warehouses and
        /// freight type from it alone.
        /// </summary>
        protected HiddenField hfPackageUniqueId;
        /// <summary>
        /// BoxTypeId of the box on that package's Taobao stock-in order, or left empty, in which
        /// case SavaData stores a null BoxTypeId on the delivery box.
        /// </summary>
        protected HiddenField hfBoxType;
        /// <summary>
        /// IsBrand text of the same box; lbnCN2THFreight_Click parses it with bool.Parse, so
        /// pricing needs it filled, while SavaData turns an empty value into null.
        /// </summary>
        protected HiddenField hfIsBrand;
        protected TextBox txtLong;
        protected TextBox txtWidth;
        protected TextBox txtHeight;
        protected TextBox txtWeight;
        /// <summary>
        /// International leg quote, written by lbnCN2THFreight_Click; SavaData stores whatever text
        /// it holds at submit time as ShouldIncomeCN2THFreightAmount.
        /// </summary>
        protected TextBox txtCN2THFreightAmount;
        protected LinkButton lbnCN2THFreight;
        /// <summary>
        /// Overseas leg amount; nothing on this page computes it, so the save takes it from the box
        /// as it stands.
        /// </summary>
        protected TextBox txtTH2THFreightAmount;
        protected Button btnSave;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnSave.Text = GetText("二次集包");
                string uniqueIds = Request.QueryString["uniqueIds"];
                PageId = new Guid("{4C938390-2F83-4969-8912-AE162DC3427A}");
                // Binding only on the first request keeps the rows, with their hidden ids and
                // ModifiedOn texts, as rendered for SavaData to compare; without uniqueIds the
                // list stays empty.
                if (!IsPostBack && uniqueIds != null)
                {
                    //去掉数组最后一个为空
                    uniqueIds = uniqueIds.Remove(uniqueIds.LastIndexOf(","), 1);
                    // The query string is expected to end with a comma, so "a,b," becomes "a,b"; a
                    // value with no comma makes Remove(-1, 1) throw, which the catch below shows.
                    BindPackage(uniqueIds);
                }
            }
            catch (Exception ex)
            {
                // Failures from parsing or from CheckTransportPackage land here, leaving the
                // repeater and hidden fields unfilled, so there is no package to merge.
                msg.ShowException(ex);
            }
        }

        #region 绑定转运包裹
        /// <summary>
        /// Takes ids without a trailing comma; an empty entry, as from "a,,b", fails Guid.Parse.
        /// The lookup is one Contains query over all ids, so ids with no package are dropped
        /// silently and duplicate ids load their package once.
        /// </summary>
        public void BindPackage(string str)
        {
            List<string> uniqueIdList = str.Split(',').ToList();
            List<Guid> ids = new List<Guid>();
            uniqueIdList.ForEach(o =>
            {
                ids.Add(Guid.Parse(o));
            });
            using (var dbContext = new ErpEntities())
            {
                List<TransportPackage> packageList = dbContext.TransportPackages.Where(o => ids.Contains(o.UniqueId)).ToList();
                // No matching package leaves the page empty without any message.
                if (packageList.Count() > 0)
                {
                    //只对多个包裹进行检测
                    if (packageList.Count() > 1)
                    {
                        // Throws on the first mismatch, before any hidden field is set.
                        CheckTransportPackage(packageList);
                    }
                    // The query has no ordering, so the reference package is whichever row the
                    // database returns first.
                    TransportPackage package = packageList.FirstOrDefault();
                    //用于判断是否可以集运到一起的包裹ID
                    hfPackageUniqueId.Value = package.UniqueId.ToString();
                    //获取包裹绑定的板箱类型
                    StockInOrder stockInOrder = dbContext.StockInOrders.FirstOrDefault(p => p.ExpressOrder.ExpressNo == package.ExpressNo && p.ExpressOrder.PackageSourceId == (int)PackageSource.Taobao);
                    // Only a stock-in order from a Taobao express order that has a box fills the
                    // box type and brand flag; otherwise both hidden fields stay empty.
                    if (stockInOrder != null && stockInOrder.StockOutBox != null)
                    {
                        hfBoxType.Value = stockInOrder.StockOutBox.BoxTypeId.ToString();
                        hfIsBrand.Value = stockInOrder.StockOutBox.IsBrand.ToString();
                    }
                    // Each row is filled in by rptList_ItemDataBound.
                    rptList.DataSource = packageList;
                    rptList.DataBind();
                }
            }
        }
        //检查转运包裹所属客户的收货地址是否一致
        private void CheckTransportPackage(List<TransportPackage> packageList)
        {
            // Each string field's reference is the first non-empty value met, so a leading package
            // with an empty value is not compared; the nullable ids take a package's value while
            // still null. For example, receivers "A", "A", "B" throw at the third package.
            if (packageList.Count() > 1)
            {
                var receiver = string.Empty;
                long? districtId = null;
                var shippingAddress = string.Empty;
                var freightTypesString = string.Empty;
                long? logisticsCompany = null;//本地物流公司
                foreach (var item in packageList)
                {
                    //检查物流公司是否一致
                    if (string.IsNullOrEmpty(freightTypesString))
                    {
                        freightTypesString = item.TransnationalFreightTypes;
                    }
                    else if (freightTypesString != item.TransnationalFreightTypes)
                    {
                        throw new Exception("转运包裹客户选择运输方式不一致");
                    }

                    //检查本地物流公司是否一致
                    if (logisticsCompany != null)
                    {
                        if (logisticsCompany.Value != item.NativeLogisticsCompanyId)
                        {
                            throw new Exception("转运包裹本地物流公司不一样");
                        }
                    }
                    else
                    {
                        logisticsCompany = item.NativeLogisticsCompanyId;
                    }

                    //检查收货人是否一致
                    if (string.IsNullOrEmpty(receiver))
                    {
                        receiver = item.ReceiverName;
                    }
                    else if (receiver != item.ReceiverName)
                    {
                        throw new Exception("转运包裹客户的收货人名称不一致");
                    }
                    //检查收货地址是否一致
                    if (string.IsNullOrEmpty(shippingAddress))
                    {
                        shippingAddress = item.Address;
                    }
                    else if (shippingAddress != item.Address)
                    {
                        throw new Exception("转运包裹客户收货地址不一致");
                    }
                    if (districtId != null)
                    {
                        if (districtId.Value != item.DistrictId)
                        {
                            throw new Exception("转运包裹客户收货的地区不一致");
                        }
                    }
                    else
                    {
                        districtId = item.DistrictId;
                    }
                }
            }
        }
        #endregion

        #region 点击「集包」按钮时
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SavaData();
            }
            catch (Exception ex)
            {
                // SavaData catches and shows its own exceptions, so this only logs, via
                // Instance.Info, what escapes that handler.
                Instance.Info("操作失败" + ex.Message);
            }
        }

        /// <summary>
        /// Everything is staged in one Db context and written by the single SaveChanges at the end,
        /// so an exception in any step skips this method's save; the rows processed are those bound
        /// on first load.
        /// </summary>
        private void SavaData()
        {
            try
            {
                AvoidRefresh();
                // Each empty field shows its own error and returns before any database work; only
                // emptiness is checked, so non-numeric text fails later in decimal.Parse and
                // reaches the catch.
                if (string.IsNullOrEmpty(txtLong.Text.Trim()))
                {
                    msg.Show("长度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtWidth.Text.Trim()))
                {
                    msg.Show("宽度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtHeight.Text.Trim()))
                {
                    msg.Show("高度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                {
                    msg.Show("重量不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtCN2THFreightAmount.Text.Trim()))
                {
                    msg.Show("国际运费报价不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtTH2THFreightAmount.Text.Trim()))
                {
                    msg.Show("海外运费报价不能为空", MessageBox.Style.Error);
                    return;
                }
                decimal Long = decimal.Parse(txtLong.Text.Trim());
                decimal width = decimal.Parse(txtWidth.Text.Trim());
                decimal height = decimal.Parse(txtHeight.Text.Trim());
                // Volume is the product of the three sizes divided by 1,000,000 and rounded to
                // four places; for example 50 × 40 × 30 = 60000 gives 0.0600.
                decimal boxVol = Math.Round(Long * width * height / 1000000, 4);//立方数
                decimal weight = decimal.Parse(txtWeight.Text.Trim());
                decimal cn2thFreightAmount = decimal.Parse(txtCN2THFreightAmount.Text.Trim());//国际运费
                decimal th2thFreightAmount = decimal.Parse(txtTH2THFreightAmount.Text.Trim());//海外运费
                // This context is the Abroad database, unlike the ErpEntities contexts used for
                // binding and pricing.
                using (var dbContext = new Db(Db.Location.Abroad))
                {
                    IOrderService orderService = Kernel.GetService<IOrderService>();
                    IStorageService storageService = Kernel.GetService<IStorageService>();
                    Guid uniqueId = Guid.Parse(hfPackageUniqueId.Value);
                    // The reference package supplies customer, warehouses, sign-in data and the
                    // customer order source for the whole merge.
                    TransportPackage package = dbContext.TransportPackages.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (package == null)
                    {
                        throw new Exception("数据有误，请重新检索");
                    }
                    //按板箱类型颜色区分
                    byte? boxType = string.IsNullOrEmpty(hfBoxType.Value) ? null : byte.Parse(hfBoxType.Value);
                    // Empty hidden fields become null, so a merge without a Taobao stock-in box
                    // gets no BoxTypeId or IsBrand.
                    bool? isBrand = string.IsNullOrEmpty(hfIsBrand.Value) ? null : bool.Parse(hfIsBrand.Value);
                    //生成一个箱不是真正物理上的箱，是连接所有转运包裹的集包操作而已
                    StockOutBox stockOutBox = new StockOutBox
                    {
                        BoxId = RandomHelper.GetRandomNumber(),
                        BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNo", DB.DataBase.Abroad),
                        BoxWeight = weight,
                        BoxVolume = boxVol,
                        AbroadBoxWeight = weight,
                        AbroadBoxVolume = boxVol,
                        CustomerCode = package.CustomerCode,
                        BoxCost = 0,
                        WarehouseId = package.TargetWarehouseId,
                        InStockStatusId = (byte)InComeStorageSubStatus.International2Tranverse_Inbound,//泰国中转已经入库
                        ReceivedById = package.AbroadSignInById,
                        ReceivedOn = package.AbroadSignInOn,
                        ReceivedByName = package.AbroadSignInByName,
                        CreatedOn = DateTime.Now,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = User.UserId,
                        ModifiedByName = User.NativeName,
                        DeletionStateCode = (byte)DeletionStates.NotDeleted,
                        UniqueId = Guid.NewGuid(),
                        BoxLength = Long,
                        BoxWidth = width,
                        BoxHeight = height,
                        IsNormalBox = true,
                        ShouldIncomeCN2THFreightAmount = cn2thFreightAmount,
                        ShouldIncomeTH2THFreightAmount = th2thFreightAmount,
                        AuditedById = User.UserId,
                        AuditedByName = User.NativeName,
                        AuditedOn = DateTime.Now,
                        th2thAudietdOn = DateTime.Now,
                        th2thAuditedById = User.UserId,
                        th2thAuditedByName = User.NativeName
                    };
                    // This box records the merge as received at the target warehouse, with the
                    // reference package's sign-in data and both freight quotes, and marks it
                    // audited by the current user.
                    dbContext.StockOutBoxes.AddObject(stockOutBox);
                    // A second box shares the serial number but runs from WarehouseId to
                    // TargetWarehouseId with the delivery status, box type and brand flag;
                    // stock-in orders are later moved onto this one. Both boxes get random BoxIds,
                    // and SaveChanges writes neither until the end.
                    StockOutBox tw_box = new StockOutBox
                    {
                        BoxId = RandomHelper.GetRandomNumber(),
                        BoxSerialNo = stockOutBox.BoxSerialNo,
                        BoxWeight = weight,
                        BoxVolume = boxVol,
                        CustomerCode = package.CustomerCode,
                        BoxCost = 0,
                        WarehouseId = package.WarehouseId,
                        TargetWarehouseId = package.TargetWarehouseId,
                        InStockStatusId = (byte)OutStockSubStatus.International2Tranverse_InDelivery,//泰国中转配送中

                        StockOutOn = package.ChinaSendAbroad.HasValue ? package.ChinaSendAbroad : null,
                        CreatedOn = DateTime.Now,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = User.UserId,
                        ModifiedByName = User.NativeName,
                        DeletionStateCode = (byte)DeletionStates.NotDeleted,
                        UniqueId = Guid.NewGuid(),
                        IsBrand = isBrand,
                        BoxTypeId = boxType,
                        BoxLength = Long,
                        BoxWidth = width,
                        BoxHeight = height,
                        IsNormalBox = true
                    };
                    dbContext.StockOutBoxes.AddObject(tw_box);
                    //创建客户订单
                    CustomerLoginAccount customer = new CustomerLoginAccount();
                    // The member account of the package's customer, with Customer loaded, fills a
                    // domain CustomerLoginAccount; if no account is found, the following lines
                    // throw and the catch below shows it.
                    var mem = dbContext.MemberLoginAccounts.Include("Customer").FirstOrDefault(o => o.CustomerId == package.CustomerId);
                    customer.Customer = new Mellatec.Api.Domain.Customer();
                    customer.UserId = mem.AccountId;
                    customer.Username = mem.Username;
                    customer.Customer.UniqueId = mem.Customer.UniqueId;
                    customer.Customer.Email = mem.Email;
                    customer.Customer.CustomerId = mem.Customer.CustomerId;
                    customer.Customer.CustomerCode = mem.Customer.CustomerCode;
                    customer.Customer.Name = mem.CustomerName;
                    customer.Customer.Website = new FrontWebsite
                    {
                        WebsiteId = mem.Customer.FrontWebsiteId,
                        Country = mem.Customer.Country,
                        DefaultCurrencyCode = mem.Customer.DefaultCurrencyCode
                    };
                    customer.Customer.Country = mem.Customer.Country;
                    // Customer order, order item, purchase order and purchase item form one chain,
                    // each created from the previous one's id or number, and each is set straight
                    // to its finished status.
                    var customerOrder = orderService.CreateCustomerOrderByTransportPackage(dbContext, package, customer, package.TargetWarehouseId, MellatecContext.Current.User.Language);
                    customerOrder.Status = (byte)CustomerOrderProcurementGoodsStatus.Success;
                    var item = orderService.CreateCustomerOrderItem(dbContext, customerOrder.OrderId, customer.UserId, customer.Username);
                    item.Status = (byte)CustomerOrderProcurementGoodsStatus.Success;
                    // The single order item is charged with the merged box's entered weight and
                    // volume.
                    item.ChargedWeight = weight;
                    item.ChargedVolume = boxVol;
                    //创建采购订单
                    var purOrder = orderService.CreatePurchaseOrder(dbContext, customerOrder.OrderNo, package.WarehouseId, null, null);
                    purOrder.PurchaseGoodsStatuId = (byte)PurchaseOrderGoodsStatu.已签收;
                    //创建采购项
                    var pur_item = orderService.CreatePurchaseItem(dbContext, purOrder.PurchaseOrderId, item.ItemId);
                    pur_item.PurchaseItemGoodsStatuId = (byte)PurchaseItemStatu.已签收;
                    string freightType = string.Empty;
                    long? receiverAreaId = null;
                    string shippingAddress = string.Empty;
                    string receiver_name = string.Empty;//物流运输方式//收货人//本地物流公司//收货地址
                    long? NativeLogisticsCompanyId = null;
                    // quantity counts repeater rows and becomes the item and purchase quantities
                    // after the loop; with no rows it stays 0 and no package is checked.
                    int quantity = 0;
                    foreach (RepeaterItem rptItem in rptList.Items)
                    {
                        quantity++;
                        //得到每行中的唯一ID
                        HiddenField hfUniqueId = rptItem.FindControl("hfUniqueId") as HiddenField;
                        Literal litModifiedOn = rptItem.FindControl("litModifiedOn") as Literal;
                        DateTime ModifiedOn = DateTime.Parse(litModifiedOn.Text);
                        Guid uniqueIds = Guid.Parse(hfUniqueId.Value);
                        // Matching ModifiedOn as well as UniqueId makes any change to a package
                        // since the page was bound fail this lookup, so stale rows are rejected
                        // rather than overwritten.
                        var item_package = dbContext.TransportPackages.FirstOrDefault(p => p.UniqueId == uniqueIds && p.ModifiedOn == ModifiedOn);
                        if (item_package == null)
                        {
                            throw new Exception("数据发生变化，请重新检索");
                        }
                        // A package that already has a BoxSerialNo belongs to another box; a
                        // package not in Signed status cannot be merged either.
                        if (!string.IsNullOrEmpty(item_package.BoxSerialNo))
                        {
                            throw new Exception(string.Format("转运包裹：{0}，已经集包", item_package.ExpressNo));
                        }
                        if (item_package.TransportPackageStatuId != (byte)TransportPackageStatus.Signed)
                        {
                            throw new Exception(string.Format("转运包裹：{0}，不处于签收状态，不能集包", item_package.ExpressNo));
                        }
                        //检查物流公司是否一致
                        if (string.IsNullOrEmpty(freightType))
                        {
                            // These five checks repeat CheckTransportPackage on freshly read rows,
                            // because data may have changed since binding; unlike it, they run
                            // even for a single row, where nothing can differ.
                            freightType = item_package.TransnationalFreightTypes;
                        }
                        else if (freightType != item_package.TransnationalFreightTypes)
                        {
                            throw new Exception("转运包裹客户选择运输方式不一致");
                        }
                        //检查收货人是否一致
                        if (string.IsNullOrEmpty(receiver_name))
                        {
                            receiver_name = item_package.ReceiverName;
                        }
                        else if (receiver_name != item_package.ReceiverName)
                        {
                            throw new Exception("转运包裹客户的收货人名称不一致");
                        }
                        //检查本地物流公司是否一致
                        if (NativeLogisticsCompanyId != null)
                        {
                            if (NativeLogisticsCompanyId.Value != item_package.NativeLogisticsCompanyId)
                            {
                                throw new Exception("转运包裹本地物流公司不一样");
                            }
                        }
                        else
                        {
                            NativeLogisticsCompanyId = item_package.NativeLogisticsCompanyId;
                        }
                        //检查收货地址是否一致
                        if (string.IsNullOrEmpty(shippingAddress))
                        {
                            shippingAddress = item_package.Address;
                        }
                        else if (shippingAddress != item_package.Address)
                        {
                            throw new Exception("转运包裹客户收货地址不一致");
                        }
                        if (receiverAreaId != null)
                        {
                            if (receiverAreaId.Value != item_package.DistrictId)
                            {
                                throw new Exception("转运包裹客户收货的地区不一致");
                            }
                        }
                        else
                        {
                            receiverAreaId = item_package.DistrictId;
                        }
                        //更换集包单号，生成的箱子为实体箱子
                        item_package.BoxSerialNo = stockOutBox.BoxSerialNo;
                        // Only an express order with DeletionStateCode 0 and no customer order yet
                        // is linked; a package without one still gets the serial number but no
                        // order links.
                        var ExpressOrder = dbContext.ExpressOrders.FirstOrDefault(p => p.ExpressNo == item_package.ExpressNo && p.DeletionStateCode == 0 && string.IsNullOrEmpty(p.CustomerOrderNo));
                        if (ExpressOrder != null)
                        {
                            //创建快递单条目
                            var expressItem = storageService.CreateExpressOrderItemByExpressOrder(dbContext, ExpressOrder.ExpressOrderId, pur_item.PurchaseItemId, 1);
                            ExpressOrder.CustomerName = package.CustomerName;
                            ExpressOrder.CustomerOrderNo = customerOrder.OrderNo;
                            ExpressOrder.CustomerOrderCreatedOn = customerOrder.CreatedOn;
                            ExpressOrder.PurchaseOrderNo = purOrder.PurchaseOrderNo;
                            ExpressOrder.PurchaseOrderCreatedOn = purOrder.PurchasedOn;
                            ExpressOrder.PurchasedById = purOrder.PurchaseById;
                            ExpressOrder.PurchasedByName = purOrder.PurchaseByName;
                            // Reads purOrder.Shop, so a purchase order without a shop throws here
                            // and nothing is saved.
                            ExpressOrder.Sender = purOrder.Shop.ShopName;
                            ////修改入库单状态
                            var stockInOrder = dbContext.StockInOrders.Where(p => p.ExpressOrderId == ExpressOrder.ExpressOrderId);
                            // Count() runs one query and the foreach below runs another.
                            if (stockInOrder.Count() > 0)
                            {
                                string cwt_OrderNo = null;
                                //arm区的柜号
                                string cabinetNo = null;
                                foreach (StockInOrder stockIn in stockInOrder)
                                {
                                    // The old box is looked up for each stock-in order until a
                                    // non-empty CTWOrderNo is found; cabinetNo comes from the last
                                    // box read.
                                    if (string.IsNullOrEmpty(cwt_OrderNo))
                                    {
                                        var oldBox = dbContext.StockOutBoxes.FirstOrDefault(p => p.BoxId == stockIn.BoxId);
                                        if (oldBox != null)
                                        {
                                            cwt_OrderNo = oldBox.CTWOrderNo;
                                            cabinetNo = oldBox.CabinetNo;
                                        }
                                    }
                                    // OldBoxId keeps the stock-in order's previous box before it
                                    // is moved to tw_box.
                                    stockIn.OldBoxId = stockIn.BoxId;
                                    stockIn.BoxId = tw_box.BoxId;
                                    var stockInDetail = storageService.CreateStockInOrderDetail(dbContext, stockIn.StockInOrderId, pur_item.GoodName, pur_item.GoodId.Value, pur_item.PurchaseItemId, 1);
                                    stockIn.CustomerOrderNo = customerOrder.OrderNo;
                                    stockIn.CustomerOrderCreatedOn = customerOrder.CreatedOn;
                                    stockIn.PurchaseOrderNo = purOrder.PurchaseOrderNo;
                                    stockIn.PurchaseOrderCreatedOn = purOrder.PurchasedOn;
                                    stockIn.PurchaseCsName = purOrder.PurchaseByName;
                                    stockIn.StockOutStatuId = 15;
                                    stockIn.ShopName = purOrder.Shop.ShopName;
                                    stockIn.TotalQuantity = 1;
                                }
                                // Both boxes take these values once per express order, so with
                                // several packages the last one with stock-in orders sets them,
                                // possibly to null.
                                tw_box.CTWOrderNo = cwt_OrderNo; stockOutBox.CTWOrderNo = cwt_OrderNo;
                                tw_box.CabinetNo = cabinetNo; stockOutBox.CabinetNo = cabinetNo;
                            }
                        }
                    }
                    //临时记录创建包裹的时候，客户订单条目数量和CF数量都没有填写，这里进行补充
                    item.Quantity = quantity;
                    // For example, three rows give item Quantity 3 and PurchaseQuantity 3.
                    pur_item.PurchaseQuantity = quantity;
                    // A save that writes no rows shows no message at all.
                    if (dbContext.SaveChanges() > 0)
                    {
                        Instance.Info(string.Format("转运包裹集包成功,操作人{0}操作时间{1}", User.NativeName, DateTime.Now));                        
                        // The alert script then closes the hosting iframe through the parent
                        // page's closeIframe.
                        Response.Write("<script>alert('转运包裹集包成功！');parent.closeIframe();</script>");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定包裹列表
        /// </summary>
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no data item and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TransportPackage model = e.Item.DataItem as TransportPackage;
                var ltlReceiver = e.Item.FindControl("litAddress") as Literal;
                var ltlSort = e.Item.FindControl("litSort") as Literal;
                var ltlFreightType = e.Item.FindControl("litFreightType") as Literal;
                var litCompayName = e.Item.FindControl("litCompayName") as Literal;
                ltlSort.Text = Convert.ToString(e.Item.ItemIndex + 1);
                // The full address joins region, province, city, district and street without
                // separators and is HTML-encoded before display.
                ltlReceiver.Text = HttpUtility.HtmlEncode(model.RegionName + model.ProvinceName + model.CityName + model.DistrictName + model.Address);
                // CE is tested before AT, so a value containing both gets the express label;
                // anything matching neither is labelled land.
                if (model.TransnationalFreightTypes.Contains("CE"))
                {
                    ltlFreightType.Text = "速递";
                }
                else if (model.TransnationalFreightTypes.Contains("AT"))
                {
                    ltlFreightType.Text = "空运";
                }
                else
                {
                    ltlFreightType.Text = "陆运";
                }
                // Opens a context for each row to look up the local logistics company's name; if
                // none matches, the cell stays empty.
                using (var dbContext = new ErpEntities())
                {
                    var company = dbContext.Companies.FirstOrDefault(p => p.CompanyId == model.NativeLogisticsCompanyId);
                    if (company != null)
                    {
                        litCompayName.Text = company.CompanyName;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 计算国际运费
        /// </summary>
        protected void lbnCN2THFreight_Click(object sender, EventArgs e)
        {
            // Needs only size and weight, not the quotes; the result goes into
            // txtCN2THFreightAmount for the save to store.
            try
            {
                if (string.IsNullOrEmpty(txtLong.Text.Trim()))
                {
                    msg.Show("长度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtWidth.Text.Trim()))
                {
                    msg.Show("宽度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtHeight.Text.Trim()))
                {
                    msg.Show("高度不能为空", MessageBox.Style.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                {
                    msg.Show("重量不能为空", MessageBox.Style.Error);
                    return;
                }
                decimal Long = decimal.Parse(txtLong.Text.Trim());
                decimal width = decimal.Parse(txtWidth.Text.Trim());
                decimal height = decimal.Parse(txtHeight.Text.Trim());
                decimal boxVol = Math.Round(Long * width * height / 1000000, 4);//立方数
                decimal weight = decimal.Parse(txtWeight.Text.Trim());
                // Unlike SavaData, this path does not accept an empty brand flag: bool.Parse
                // throws and the catch shows the error.
                bool isBrand = bool.Parse(hfIsBrand.Value);
                using (var dbContext = new ErpEntities())
                {
                    IOrderService orderService = Kernel.GetService<IOrderService>();
                    Guid uniqueId = Guid.Parse(hfPackageUniqueId.Value);
                    TransportPackage package = dbContext.TransportPackages.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (package == null)
                    {
                        throw new Exception("数据有误，请重新检索");
                    }
                    //按板箱类型颜色区分
                    byte? boxType = null;
                    // Box type follows the reference package's freight types with the same
                    // CE-then-AT precedence as the list labels, falling back to LT.
                    if (package.TransnationalFreightTypes.Contains("CE"))
                    {
                        boxType = (byte)BoxType.CE;
                    }
                    else if (package.TransnationalFreightTypes.Contains("AT"))
                    {
                        boxType = (byte)BoxType.AT;
                    }
                    else
                    {
                        boxType = (byte)BoxType.LT;
                    }
                    var customer = dbContext.Customers.FirstOrDefault(p => p.CustomerId == package.CustomerId);
                    if(customer == null)
                    {
                        throw new Exception("没有找到客户信息");
                    }
                    decimal freightAmount = 0;
                    // The customer's own freight scheme is preferred, then the customer rank's;
                    // with neither, the amount stays 0 and 0 is shown.
                    if (customer.FreightSchemeId != null)
                    {
                        Freight cn2thFreight = orderService.GetCN2THFreightByFreightScheme(dbContext, customer.FreightSchemeId.Value, weight, boxVol, boxType.Value, isBrand, null, 1);
                        // A quote of zero by both weight and volume counts as no price found.
                        if (cn2thFreight.WeightAmount == 0 && cn2thFreight.VolumeAmount == 0)
                        {
                            throw new Exception("没有得到中泰运费的金额");
                        }
                        // The amount shown is CompareAmount applied to the weight-based and
                        // volume-based amounts.
                        freightAmount = PublicMethod.CompareAmount(cn2thFreight.WeightAmount, cn2thFreight.VolumeAmount);
                    }
                    else
                    {
                        Freight cn2thFreight = null;
                        if (customer.CustomerRank.FreightSchemeId != null)
                        {

                            cn2thFreight = orderService.GetCN2THFreightByFreightScheme(dbContext, customer.CustomerRank.FreightSchemeId.Value, weight, boxVol, boxType.Value, isBrand, null, 1);
                            if (cn2thFreight.WeightAmount == 0 && cn2thFreight.VolumeAmount == 0)
                            {
                                throw new Exception("没有得到中泰运费的金额");
                            }
                            freightAmount = PublicMethod.CompareAmount(cn2thFreight.WeightAmount, cn2thFreight.VolumeAmount);
                        }
                    }
                    txtCN2THFreightAmount.Text = freightAmount.ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception is shown in the message box, as on the save path.
                msg.ShowException(ex);
            }
        }
    }
}
