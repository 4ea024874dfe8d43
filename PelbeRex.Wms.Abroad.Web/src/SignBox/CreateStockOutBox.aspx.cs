/*
 * Backs a page where staff record outbound boxes by express number, list the boxes not yet
 * collected, group them into a collect box, and quote freight for overseas boxes. Staff can first
 * use btnDetail_Click to prefill the customer code. btSaveBoxIn_Click then creates the transport
 * package and a default address when they are missing, saves a StockOutBox, links the package to
 * it and registers a print script. GetData rebinds rptList from the rblWare selection after each
 * change, and btnCollect_Click stamps every listed box with a new collect box's UniqueId, so
 * collected boxes drop out of the next listing. btnPrice_Click prices boxes with no target
 * warehouse from a box with the same serial that has one, using GetTransportBoxPrice to find the
 * rule band. Each click handler opens its own ErpEntities context and reports exceptions through
 * msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System.Data.Entity.Core.Objects;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;
using System.Text;
using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
using PelbeRex.Data.Common.Enums;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    // The box row of the domain (the site's namespace Box would hide it).
    using Box = Mellatec.Api.Domain.Box;
    using CargoTypes = Mellatec.Api.Enums.TransnationalFreightTypeEnum;
    using CollectBoxType = Mellatec.Api.Enums.CollectBoxTypeEnum;

    public partial class CreateStockOutBox : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // CheckRight runs on every request, postbacks included, before focus is set or
            // anything is bound.
            CheckRight(42);

            txtExpressNo.Focus();
            // The list is bound only on the first load; on postbacks the handlers call GetData
            // themselves after they change data.
            if (!IsPostBack)
            {
                GetData();
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            using (var db = new ErpEntities())
            {
                const int wareId = 37;
                // The listing follows rblWare, while a new box takes its target from rblTarWareId,
                // so the two lists can point at different warehouses.
                var targetWareId = int.Parse(rblWare.SelectedValue);
                // The inner join on BoxSerialNo leaves out boxes with no matching transport
                // package and repeats a box once for each package that shares its serial.
                // CollectUniqueId == null keeps only boxes not yet collected.
                IList<Box> boxs = (from a in db.StockOutBoxes
                                   join b in db.TransportPackages on a.BoxSerialNo equals b.BoxSerialNo
                                   where a.WarehouseId == wareId && a.CollectUniqueId == null
                                   && a.DeletionStateCode == 0 && a.TargetWarehouseId == targetWareId
                                   select new Box
                                   {
                                       // Null weight and volume are shown as 0 rather than left
                                       // empty.
                                       CustomerCode = a.CustomerCode,
                                       SerailNo = a.BoxSerialNo,
                                       Weight = a.BoxWeight == null ? 0 : a.BoxWeight.Value,
                                       Size = a.BoxVolume == null ? 0 : a.BoxVolume.Value,
                                       BoxId = a.BoxId,
                                       UniqueId = a.UniqueId,
                                       CreatedOn = a.CreatedOn,
                                       CreatedByName = a.CreatedByName,
                                       OrderNo = b.ExpressNo,
                                       BoxLength = a.BoxLength,
                                       BoxWidth = a.BoxWidth,
                                       BoxHeight = a.BoxHeight,
                                       TargetWarehouseName = a.Warehouse.WareHouseName
                                   }).ToList();
                // The collect button is hidden when nothing is waiting, so btnCollect_Click is not
                // offered on an empty list.
                if (boxs.Count() > 0)
                {
                    btnCollect.Visible = true;
                }
                else
                {
                    btnCollect.Visible = false;
                }
                rptList.DataSource = boxs;
                rptList.DataBind();
            }
        }

        /// <summary>
        /// 显示
        /// </summary>
        protected void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // Only a prefill step: nothing is written here, and an express number with no
                    // package leaves the customer code field as it was.
                    if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("请输入快递单号");
                    }
                    var expressNo = txtExpressNo.Text.Trim();
                    var transport = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo && p.DeletionStateCode == 0);
                    if (transport != null)
                    {
                        // A status above 1 means the package has already moved past the first
                        // stage, so the lookup is refused instead of prefilling.
                        if (transport.TransportPackageStatuId > 1)
                        {
                            throw new Exception("该包裹已经在系统处理了，请勿重复操作");
                        }
                        else
                        {
                            txtCustomerCode.Text = transport.CustomerCode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        #region 箱子采集快递录入
        /// <summary>
        /// 箱子录入
        /// </summary>
        protected void btSaveBoxIn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // Both text fields are checked before any database lookup, and the trimmed
                    // values are what get stored.
                    if (string.IsNullOrEmpty(txtExpressNo.Text.Trim()))
                    {
                        throw new Exception("请输入快递单号");
                    }
                    var expressNo = txtExpressNo.Text.Trim();
                    if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                    {
                        throw new Exception("请输入客户代号");
                    }
                    const int wareId = 37;
                    var targetWareId = int.Parse(rblTarWareId.SelectedValue);
                    var customerCode = txtCustomerCode.Text.Trim();
                    // The customer is matched by exact code; an unknown code stops the save before
                    // anything is added to the context.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }
                    // The package is created here only when no non-deleted package has this
                    // express number. An existing package is reused as it is and is linked to the
                    // new box after the save.
                    var transport = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo && p.DeletionStateCode == 0);
                    if (transport == null)
                    {
                        IThirdStorageService thirdStorageService = Kernel.GetService<IThirdStorageService>();
                        Mellatec.Api.Domain.Warehouse warehouse = new Mellatec.Api.Domain.Warehouse();
                        // The customer's Country is passed for both arguments. The warehouse
                        // object is then replaced by the entry whose WarehouseId matches the
                        // chosen target.
                        var listWarehouse = Kernel.GetService<IBasicService>().GetWarehouses(customer.Country, customer.Country);
                        if (listWarehouse.Count() == 0)
                        {
                            throw new Exception("未找到仓库信息");
                        }
                        warehouse = listWarehouse.FirstOrDefault(o => o.WarehouseId == targetWareId);
                        long? addressId = null;
                        // The default address is loaded together with its District, City, Province
                        // and Region so that the names below can be read without further queries.
                        CustomerReceiveAddress customerReceiveAddress = db.CustomerReceiveAddresses.Include("District").Include("District.City")
                       .Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.CustomerId == customer.CustomerId && o.IsDefaultAddress == true);
                        bool isSaveAddress = false;
                        if (customerReceiveAddress != null)
                        {
                            // For target warehouse 6 only the receiver and phone details are
                            // copied; for other targets the default address's region, province,
                            // city, district and street also go onto the warehouse object.
                            if (targetWareId != 6)
                            {
                                var district = customerReceiveAddress.District;
                                // GetCertainLanguageValue is given the entity, the customer's
                                // Country and the type and property names, and returns the name
                                // used in the package.
                                warehouse.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, customer.Country, "Region", "Name");
                                warehouse.RegionId = district.City.Province.RegionId;
                                warehouse.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, customer.Country, "Province", "Name");
                                warehouse.ProvinceId = district.City.ProvinceId;
                                warehouse.CityName = ReflectHelper.GetCertainLanguageValue(district.City, customer.Country, "City", "Name");
                                warehouse.CityId = district.CityId;
                                warehouse.DistrictName = ReflectHelper.GetCertainLanguageValue(district, customer.Country, "District", "Name");
                                warehouse.DistrictId = district.DistrictId;
                                warehouse.Address = customerReceiveAddress.Address;

                            }
                            addressId = customerReceiveAddress.AddressId;
                            warehouse.ReceiverName = customerReceiveAddress.ReceiverName;
                            warehouse.Mobile = customerReceiveAddress.Mobile;
                            warehouse.Tel = customerReceiveAddress.Tel;
                        }
                        else
                        {
                            // With no default address, any address of the customer is used for its
                            // id only, and the receiver name falls back to the customer's name.
                            customerReceiveAddress = db.CustomerReceiveAddresses.Include("District").Include("District.City")
                            .Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.CustomerId == customer.CustomerId);
                            if (customerReceiveAddress != null && customerReceiveAddress.AddressId > 0)
                            {
                                addressId = customerReceiveAddress.AddressId;
                            }
                            warehouse.ReceiverName = customer.CustomerName;
                        }
                        // addressId is still null only when the customer has no address at all. In
                        // that case a default one is built from the warehouse's address and
                        // district.
                        if (addressId == null)
                        {
                            CustomerReceiveAddress customerReceiveAddress2 = new CustomerReceiveAddress
                            {
                                CustomerId = customer.CustomerId,
                                CustomerCode = customer.CustomerCode,
                                CustomerName = customer.CustomerName,
                                ReceiverName = customer.CustomerName,
                                Address = warehouse.Address,
                                IsDefaultAddress = true,
                                CreatedById = 0,
                                CreatedOn = DateTime.Now,
                                CreatedByName = "sys",
                                DeletionStateCode = 0,
                                DistrictId = warehouse.DistrictId,
                                Mobile = customer.Mobile,
                                Tel = customer.Tel,
                                ModifiedById = 0,
                                ModifiedByName = "sys",
                                ModifiedOn = DateTime.Now,

                                Postalcode = "", UniqueId = Guid.NewGuid(),
                                Remark = "", Sequence = 0,
                            };
                            // SaveChanges runs at once so that the new row's AddressId is filled
                            // in before it is passed to CreateTransportPackage below.
                            db.CustomerReceiveAddresses.AddObject(customerReceiveAddress2);
                            db.SaveChanges();
                            isSaveAddress = true;
                            addressId = customerReceiveAddress2.AddressId;
                        }

                        byte freightType = 1;
                        // The package is created with the fixed source warehouse 37, the chosen
                        // target, status 已打单 and addressId.Value, which is set on every path that
                        // reaches this call.
                        Mellatec.Api.Domain.TransportPackage transportPackage = thirdStorageService.CreateTransportPackage(db, wareId, targetWareId,
                            null, expressNo, customer.CustomerId, customer.CustomerName, customer.CustomerCode,
                            DateTime.Now, DateTime.Now, null,
                            null, null, null,
                            false, "", "", "AT", warehouse, 10, TransportPackageStatus.已打单, "员工录入", null, 1, addressId.Value, 3, freightType, false);
                    }
                    // Box cost stays 0. Weight and the three dimensions come from the text boxes
                    // below.
                    decimal weight = 0.0M, length = 0.0M,
                        width = 0.0M, height = 0.0M, volume = 0.0M, boxCost = 0.0M;
                    var isNomal = true;
                    const byte boxTypeId = 5; //箱子
                    byte? commonModeId;
                    string e3SubCataName = null;
                    commonModeId = 5;

                    // A missing weight throws and is shown by msg, while missing dimensions are
                    // reported with a script alert and a plain return. Neither path saves the box.
                    if (!string.IsNullOrEmpty(txtBoxWeight.Text.Trim()))
                    {
                        weight = decimal.Parse(txtBoxWeight.Text.Trim());
                    }
                    else
                    {
                        throw new Exception("请输入箱子重量");
                    }
                    if (!string.IsNullOrEmpty(txtBoxLength.Text.Trim()) && !string.IsNullOrEmpty(txtBoxWidth.Text.Trim()) && !string.IsNullOrEmpty(txtBoxHeight.Text.Trim()))
                    {
                        length = Convert.ToDecimal(txtBoxLength.Text.Trim());
                        width = Convert.ToDecimal(txtBoxWidth.Text.Trim());
                        height = Convert.ToDecimal(txtBoxHeight.Text.Trim());
                        // The product of the dimensions is divided by 1,000,000 and rounded to 4
                        // places; for example 50, 40 and 30 give 60000 / 1000000 = 0.0600.
                        volume = Math.Round(length * width * height / 1000000, 4);
                        // Tiny boxes are raised to a floor of 0.001; for example 5, 5 and 5 give
                        // 125 / 1000000 = 0.000125, which rounds to 0.0001 and is then set to
                        // 0.001.
                        if (volume == 0 || volume < decimal.Parse("0.001"))
                        {
                            volume = decimal.Parse("0.001");
                        }
                    }
                    else
                    {
                        // This return also skips GetData, so the list is not refreshed on this
                        // path.
                        PageScriptHelper.Show(this, "箱子长宽高不能为空");
                        return;
                    }
                    var isBrand = true;
                    bool isNeedPayFreight = true;

                    // The serial comes from the database sequence for StockOutBoxes before the row
                    // is built, so the same value can be printed and written to the package.
                    string BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNoZ");
                    var freight_type = CalculateFreightType.海运及陆运运输_按重量计价;
                    // The box is stored with the fixed source warehouse 37, status 采集, no
                    // CollectUniqueId and freight type AT. These are the same conditions that
                    // GetData and btnCollect_Click use to find boxes waiting for collection.
                    StockOutBox transportBox = new StockOutBox
                    {
                        BoxSerialNo = BoxSerialNo,
                        BoxWeight = weight,
                        BoxVolume = volume,
                        BoxLength = length,
                        BoxWidth = width,
                        BoxHeight = height,
                        BoxCost = boxCost,
                        CustomerCode = customerCode,
                        TargetWarehouseId = targetWareId,
                        WarehouseId = wareId,
                        InStockStatusId = (byte)InStockStatus.采集,
                        CreatedOn = DateTime.Now,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = User.UserId,
                        ModifiedByName = User.NativeName,
                        DeletionStateCode = (byte)DeletionStateCode.未删除,
                        UniqueId = Guid.NewGuid(),
                        IsBrand = isBrand,
                        BoxTypeId = boxTypeId,
                        CommonModeId = commonModeId.Value,
                        E3SubCataName = e3SubCataName,
                        CalculateFreightTypeId = (byte)freight_type,
                        IsNormalBox = isNomal,
                        TranationalFreightTypeId = (byte)CargoTypes.AT,
                        IsNeedPayFreight = isNeedPayFreight
                    };

                    db.StockOutBoxes.AddObject(transportBox);
                    // This SaveChanges also commits anything added to this context above, such as
                    // a new transport package.
                    if (db.SaveChanges() > 0)
                    {
                        //更新收集房自启的包裹状态
                        try
                        {
                            // The package is read again by express number, so both a package
                            // created above and one that already existed get linked. BoxId is
                            // available here because the earlier SaveChanges filled it in.
                            var transportPackage = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo && p.DeletionStateCode == 0);
                            if (transportPackage != null)
                            {
                                transportPackage.BoxSerialNo = BoxSerialNo;
                                transportPackage.BoxId = transportBox.BoxId;
                                // Status 已打箱 moves the package past the check in btnDetail_Click,
                                // so a later lookup of this express number is refused.
                                transportPackage.TransportPackageStatuId = (byte)TransportPackageStatus.已打箱;
                                db.SaveChanges();
                            }
                        }
                        catch (Exception) { }
                        // Linking and printing are each wrapped in an empty catch, so a failure in
                        // either leaves the saved box in place and still reaches GetData.
                        try
                        {
                            if (transportBox != null)
                            {
                                string printTitle = "转运包裹";
                                PublicMethod publicmethod = new PublicMethod();
                                string printWareName = publicmethod.GetPrintWarehouseNameNew(targetWareId).WarehouseName;
                                StringBuilder sbScript = new StringBuilder();
                                sbScript.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                // The print call receives the box serial, customer code, title,
                                // creation date as yyyy-MM-dd, the literal "000" and the print
                                // name of the target warehouse, each quoted as a JavaScript
                                // string.
                                sbScript.Append("prn1_printBox('" + transportBox.BoxSerialNo + "'"
                                    + ",'" + transportBox.CustomerCode + "'"
                                    + ",'" + printTitle + "'"
                                    + ",'" + transportBox.CreatedOn.ToString("yyyy-MM-dd") + "'"
                                    + ",'" + "000" + "'"
                                    + ",'" + printWareName + "'"
                                    + ");");
                                sbScript.Append("</script>");
                                // A new Guid as the key keeps this script from being merged with
                                // another startup script registered on the same response.
                                ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbScript.ToString());
                            }
                        }
                        catch (Exception) { }
                    }
                    // The refresh uses rblWare, so the new box appears only if rblWare is set to
                    // the same warehouse as rblTarWareId.
                    GetData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 切换仓库
        /// </summary>
        protected void rblWare_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// 集包
        /// </summary>
        protected void btnCollect_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // The collect box takes its target from rblWare, the same value GetData used
                    // to fill rptList.
                    int targetId = int.Parse(rblWare.SelectedValue);
                    StockOutCollectBox stockOutColletBox = new StockOutCollectBox();
                    stockOutColletBox.UniqueId = Guid.NewGuid();
                    stockOutColletBox.CollectSerialNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<String>("StockOutCollectBoxes", "CollectSerialNo");
                    stockOutColletBox.TargetWarehouseId = targetId;
                    // Existing collect boxes are counted by distinct UniqueId, so a collect box
                    // joined to several boxes counts once. The next SerialNo is count + 1: for
                    // example, 3 matching collect boxes give "4".
                    int count = (from a in db.StockOutCollectBoxes
                                 join b in db.StockOutBoxes on a.UniqueId equals b.CollectUniqueId
                                 where a.WarehouseId == 37 && b.TargetWarehouseId != null && b.CalculateFreightTypeId == 30 && b.TargetWarehouseId == targetId
                                 && a.TranationalFreightTypeId == 3 && a.InStockStatusId == 10 && a.DeletionStateCode == 0
                                 select new
                                 {
                                     CollectUniqueId = a.UniqueId,
                                     a.CheckUniqueId
                                 }).ToList().Select(p => p.CollectUniqueId).Distinct().ToList().Count();
                    stockOutColletBox.SerialNo = (count + 1).ToString();
                    stockOutColletBox.WarehouseId = 37;
                    stockOutColletBox.InStockStatusId = (byte)InStockStatus.采集;
                    stockOutColletBox.TranationalFreightTypeId = (byte)CargoTypes.AT;
                    stockOutColletBox.CreatedOn = DateTime.Now;
                    stockOutColletBox.CreatedById = User.UserId;
                    stockOutColletBox.CreatedByName = User.NativeName;
                    stockOutColletBox.ModifiedOn = DateTime.Now;
                    stockOutColletBox.ModifiedById = User.UserId;
                    stockOutColletBox.ModifiedByName = User.NativeName;
                    stockOutColletBox.DeletionStateCode = (byte)DeletionStateCode.未删除;
                    stockOutColletBox.CollectBoxTypeId = (byte)CollectBoxType.转运集箱;
                    // The collect box is only added to the context here. If any check in the loop
                    // throws, SaveChanges is never reached and the context is disposed, so nothing
                    // from this click is stored.
                    db.StockOutCollectBoxes.AddObject(stockOutColletBox);
                    decimal totalWeight = 0.0M; decimal totalVolume = 0.0M;
                    var boxCount = 0;
                    // Every row in the repeater is collected; the box ids come from the hidden
                    // fields bound in GetData.
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                        long boxId = long.Parse(hfBoxId.Value);
                        StockOutBox stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId && p.DeletionStateCode == 0);
                        if (stockOutBox == null)
                        {
                            throw new Exception("箱子为空");
                        }
                        // A box already stamped, for example by another user since the list was
                        // bound, aborts the whole collection.
                        if (stockOutBox.CollectUniqueId != null)
                        {
                            throw new Exception("该箱子已经集包，请勿重复集包");
                        }
                        // Setting CollectUniqueId is what removes the box from GetData's listing
                        // once SaveChanges has run.
                        stockOutBox.CollectUniqueId = stockOutColletBox.UniqueId;
                        // Null weights and volumes add nothing; for example boxes of 2.5 and 4
                        // with one null volume give a total weight of 6.5 and a total volume from
                        // the other box only.
                        if (stockOutBox.BoxWeight != null)
                        {
                            totalWeight += stockOutBox.BoxWeight.Value;
                        }
                        if (stockOutBox.BoxVolume != null)
                        {
                            totalVolume += stockOutBox.BoxVolume.Value;
                        }
                        boxCount++;
                    }
                    // An empty repeater throws here, before the collect box is saved.
                    if (boxCount == 0)
                    {
                        throw new Exception("清选中集包的箱子");
                    }
                    stockOutColletBox.TotalWeight = totalWeight;
                    stockOutColletBox.TotalVolume = totalVolume;
                    // One SaveChanges stores the collect box and all box stamps together; the list
                    // is refreshed only when rows were written.
                    if (db.SaveChanges() > 0)
                    {
                        GetData();
                        msg.Show("集包成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 海外箱子报价
        /// </summary>
        protected void btnPrice_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // Only unquoted AT boxes with no target warehouse, a freight calculation type
                    // of 30 and IsNeedPayFreight set are picked up. A box drops out once
                    // ShouldIncomeCN2THFreightAmount has been set.
                    List<StockOutBox> stockOutBoxList = db.StockOutBoxes.Include("InStockStatu").Where(a => a.TargetWarehouseId == null && a.DeletionStateCode == 0
                    && a.IsNeedPayFreight && a.ShouldIncomeCN2THFreightAmount == null && a.PayFreightOn == null && a.CalculateFreightTypeId == 30 
                    && a.TranationalFreightTypeId == (byte)CargoTypes.AT).Distinct().ToList();
                    if (stockOutBoxList.Count() > 0)
                    {
                        // cNum counts the boxes whose quote was saved and is shown at the end.
                        var cNum = 0;
                        foreach (var transportBox in stockOutBoxList)
                        {
                            if (transportBox != null)
                            {
                                string customerCode = transportBox.CustomerCode;
                                var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                                if (customer != null)
                                {
                                    byte freight_type_id = 3;
                                    Guid agentId = Guid.Parse("9F9BDC18-3D93-49E8-9DBD-11A6048137CC");
                                    // The agent rule and customer rule are looked up again for
                                    // every box. A missing default agent rule throws and ends the
                                    // loop for all remaining boxes.
                                    var agentRuleEntity = db.Agent2FreightRules.FirstOrDefault(p => p.AgentId == agentId && p.IsDefault == true && p.RuleTypeId == 2 && p.DeletionStateCode == 0);
                                    if (agentRuleEntity == null)
                                    {
                                        throw new Exception("未找到代理默认运费报价规则");
                                    }
                                    Guid rule_id = agentRuleEntity.UniqueId;
                                    // A customer-specific rule, when present, replaces the agent's
                                    // default rule id.
                                    var customerRuleEntity = db.Customer2AgentFreightRules.FirstOrDefault(p => p.CustomerId == customer.CustomerId);
                                    if (customerRuleEntity != null)
                                    {
                                        rule_id = customerRuleEntity.RuleId;
                                    }
                                    var freight_amount_ratio = 1.04M;
                                    // Both BoxWeight and BoxVolume must be set on the unquoted
                                    // box, but the weight and volume used for pricing are read
                                    // from its twin below.
                                    if (transportBox.ShouldIncomeCN2THFreightAmount == null && transportBox.PayFreightOn == null
                                        && transportBox.BoxWeight != null && transportBox.BoxVolume != null)
                                    {
                                        // The twin has the same serial, a target warehouse and a
                                        // different BoxId. Boxes without one are skipped without a
                                        // quote.
                                        StockOutBox t_b = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == transportBox.BoxSerialNo
                                        && p.TargetWarehouseId != null && p.BoxId != transportBox.BoxId);
                                        if (t_b == null)
                                        {
                                            continue;
                                        }
                                        // A null twin weight counts as 0, which falls in the 10 or
                                        // less band below.
                                        decimal boxWeight = decimal.Round(t_b.BoxWeight ?? 0,4);
                                        // The ifs are not exclusive and later ones win; for
                                        // example weight 8 and volume 6 first set 1.03 and then
                                        // 1.02, while weight 12 and volume 0.5 give 1.02.
                                        if (boxWeight <= 10.0M)
                                        {
                                            freight_amount_ratio = 1.03M;
                                        }
                                        if (t_b.BoxVolume <= 1.0M && boxWeight > 10.0M)
                                        {
                                            freight_amount_ratio = 1.02M;
                                        }
                                        if (t_b.BoxVolume > 1.0M && t_b.BoxVolume <= 5.0M)
                                        {
                                            freight_amount_ratio = 1.04M;
                                        }
                                        if (t_b.BoxVolume > 5.0M)
                                        {
                                            freight_amount_ratio = 1.02M;
                                        }
                                        decimal boxVolume = t_b.BoxVolume.Value;
                                        // Only volumes above 0.0058 are scaled by the ratio; for
                                        // example 0.06 with ratio 1.03 becomes 0.0618.
                                        if (t_b.BoxVolume > 0.0058M)
                                        {
                                            boxVolume = decimal.Round(freight_amount_ratio * t_b.BoxVolume.Value, 4);
                                        }
                                        // Volume weight is the volume times 1,000,000 divided by
                                        // 6000; for example 0.0618 gives 10.3, which replaces a
                                        // real weight of 8 because it is larger.
                                        decimal volumeWeight = decimal.Round(boxVolume * 1000000 / 6000, 4);
                                        if (volumeWeight > boxWeight)
                                        {
                                            boxWeight = volumeWeight;
                                        }
                                        var price = new BoxPrice();
                                        var logisticsRuleEntity = new BoxPrice();
                                        // The priced weight is passed as the amount with mode 1.
                                        // GetTransportBoxPrice throws unless exactly one band
                                        // matches, which also ends the loop.
                                        price = GetTransportBoxPrice(db, rule_id, freight_type_id, boxWeight, 1);
                                        if (price != null)
                                        {
                                            // A band with no RePrice or a Price that is not
                                            // positive throws. Quotes already saved for earlier
                                            // boxes stay, and the count message is not shown.
                                            if (price.RePrice == null || price.Price <= 0)
                                            {
                                                throw new Exception("空运的首重及首重的单价不能为空");
                                            }
                                            var totalAmount = 0.0M;
                                            // Up to 1 the first price alone applies; above it each
                                            // started extra unit costs RePrice. For example 10.3
                                            // gives Ceiling(9.3) = 10, so with Price 20 and
                                            // RePrice 5 the total is 10 * 5 + 20 = 70.
                                            if (boxWeight <= 1.0M)
                                            {
                                                totalAmount = price.Price;
                                            }
                                            else
                                            {
                                                var reAmount = boxWeight - 1.0M;
                                                var extraKilograms = Math.Ceiling(reAmount);
                                                totalAmount = extraKilograms * (price.RePrice ?? 0) + price.Price;
                                            }
                                            // The amount is passed through
                                            // AmountCurrencyConvert.UnitPrice with the customer's
                                            // DefaultCurrencyCode, and that result is what gets
                                            // stored.
                                            totalAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(totalAmount, customer.DefaultCurrencyCode);
                                            transportBox.ShouldIncomeCN2THFreightAmount = totalAmount;
                                            transportBox.ShouldIncomeTH2THFreightAmount = 0;
                                            transportBox.AbroadBoxWeight = boxWeight;
                                            transportBox.AbroadBoxVolume = boxVolume;
                                            transportBox.QuoteTypeId = 1;
                                            // Each box is saved on its own, so an error on a later
                                            // box does not undo earlier quotes.
                                            if (db.SaveChanges() > 0)
                                                cNum++;
                                        }
                                    }
                                }
                            }
                        }
                        msg.Show("空运箱子报价数量:" + cNum, Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                    }
                    else
                    {
                        // This is raised only when the query found no box at all, not when every
                        // box was skipped. In that case the message reports a count of 0.
                        throw new Exception("未找到未报价的空运海外箱子");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Finds the price band of a rule for a given freight type and calculation mode. A band
        /// matches when StartValue &lt; amount &lt;= EndValue; for example bands (0, 10] and (10,
        /// 20] put 10.3 in the second band. No match or more than one match throws. The returned
        /// BoxPrice carries the band's Price and RePrice, the mode passed in, and the band's
        /// EndValue as ReAmount.
        /// </summary>
        public BoxPrice GetTransportBoxPrice(ErpEntities db, Guid rule_id, byte freight_type_id, decimal amount, byte calculate_mode_id)
        {
            var agent2FreightTemplatePriceDetails = (from a in db.Agent2FreightTemplatePriceDetails
                                                    join b in db.AgentFreightTemplates on a.TemplateId equals b.UniqueId
                                                    where a.RuleId == rule_id && b.FreightTypeId == freight_type_id && b.FreightCalculateModeId == calculate_mode_id
                                            && a.StartValue < amount && a.EndValue >= amount
                                                    select a).ToList();
            if (agent2FreightTemplatePriceDetails.Count() == 0 || agent2FreightTemplatePriceDetails.Count() > 1)
            {
                throw new Exception("未找到或者找到多个运费报价明细");
            }
            var agent2FreightTemplatePriceDtail = agent2FreightTemplatePriceDetails.FirstOrDefault();
            var price = new BoxPrice
            {
                Price = agent2FreightTemplatePriceDtail.Price,
                RePrice = agent2FreightTemplatePriceDtail.RePrice,
                modeId = calculate_mode_id,
                ReAmount = agent2FreightTemplatePriceDtail.EndValue,
            };
            return price;
        }
    }
}
