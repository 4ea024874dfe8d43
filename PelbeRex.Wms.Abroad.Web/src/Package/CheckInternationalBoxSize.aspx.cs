/*
 * Shows and edits the weight and dimensions of an outbound box, and can move the box to another
 * customer. Page_Load checks access and, on first load, calls GetData. GetData fills the text
 * boxes from the box record that has no target warehouse, after checking that a paired record with
 * the same serial number exists. btSave_Click checks the weight, then SaveData writes the weight,
 * volume and dimensions to both records, updates a parent collect box where needed, commits and
 * publishes fee-service messages. btnChange_Click reassigns the customer on both box records and
 * the matching transport package and logs a trace row.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec.Api.Eto;
using Mellatec.Api.Enums;
using Mellatec.Api.Response.Admin;
using Mellatec.Data;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.WebControls;
using Button = Mellatec.Web.UI.WebControls.Button;
using Mellatec.Api;
using Loda.Framework.Rabbit;
using BasicEtoEnums = Mellatec.Api.Enums.BasicEtoEnums;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;
using PassportEnums = Mellatec.Api.Enums;
using CustomerPackageCalculateFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
using TransportPackageTraceEnums = Mellatec.Api.Enums.TrackTypes;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// CheckRight, User, GetText and AvoidRefresh are not defined here, so they come from the
    /// MemberPage base. Each handler opens its own ErpEntities context and reads the record id from
    /// the uniqueId query string.
    /// </summary>
    public class CheckInternationalBoxSize : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// These protected fields are bound by ASP.NET Web Forms to the controls in the page markup
        /// with matching IDs. They must keep those names for the binding to work.
        /// </summary>
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected Literal litSerialNo;
        protected TextBox txtCustomerCode;
        protected Button lbnChange;
        protected TextBox txtWeight;
        protected RegularExpressionValidator RegularExpressionValidator1;
        protected TextBox txtBoxLength;
        protected RegularExpressionValidator RegularExpressionValidator3;
        protected TextBox txtBoxWidth;
        protected RegularExpressionValidator RegularExpressionValidator4;
        protected TextBox txtBoxHeight;
        protected RegularExpressionValidator RegularExpressionValidator5;
        protected Button btSave;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The button caption is set on every request, postbacks included, before the
                // access check runs.
                btSave.Text = GetText("编辑箱子尺寸");
                // The access check runs before any data is loaded. Any exception it throws is
                // shown by the catch below.
                CheckRight(67);
                if (!IsPostBack)
                {
                    // The customer-change button is shown only to users who hold this right. The
                    // visibility is set on first load only and is kept across postbacks by view
                    // state.
                    lbnChange.Visible = User.HasRight(113);
                    if (Request.QueryString["uniqueId"] != null)
                    {
                        // Without a uniqueId the form stays empty, and the save handlers also do
                        // nothing in that case.
                        GetData();
                    }
                }
            }
            catch (Exception ext)
            {
                msg.ShowException(ext);
            }
        }

        private void GetData()
        {
            // The Guid constructor throws on a malformed query value. The callers' catch blocks
            // then show the error.
            Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);
            using (var context = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Only the record without a target warehouse is loaded here. The record with a
                // target warehouse set is the paired one checked below.
                var model = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId && !p.TargetWarehouseId.HasValue);
                if (model == null) { throw new Exception("未找到箱子信息"); }
                // Boxes whose freight type differs from this enum value are refused, so their
                // fields stay empty.
                if (model.CalculateFreightTypeId != (int)CustomerPackageCalculateFreightType.直发包裹) { throw new Exception("暂不支持修改非直发包裹箱子尺寸"); }
                // The save button is hidden before throwing, so a box that already has a
                // PayFreightOn value shows the message and cannot be saved from this page.
                if (model.PayFreightOn != null) { btSave.Visible = false;  throw new Exception("改箱子已经扣费，请勿编辑尺寸"); }
                // The paired record must share the serial number, have a target warehouse, and be
                // a different row from the one just loaded.
                var MainWarehouseModel = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == model.BoxSerialNo && p.TargetWarehouseId.HasValue && p.UniqueId != uniqueId);
                if (MainWarehouseModel == null) { throw new Exception("未找到大陆箱子信息"); }
                litSerialNo.Text = model.BoxSerialNo;
                // The first two characters of the stored code are dropped for display.
                // btnChange_Click adds "KH" back in front of the entered text before looking up
                // the customer.
                txtCustomerCode.Text = model.CustomerCode.Remove(0, 2);
                // A null weight or dimension is shown as an empty box rather than zero.
                txtWeight.Text = model.AbroadBoxWeight.HasValue ?  model.AbroadBoxWeight.Value.ToString() : "";
                txtBoxHeight.Text = model.BoxHeight.HasValue ? model.BoxHeight.Value.ToString() : "";
                txtBoxLength.Text = model.BoxLength.HasValue ? model.BoxLength.Value.ToString() : "";
                txtBoxWidth.Text = model.BoxWidth.HasValue ? model.BoxWidth.Value.ToString() : "";
            }
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty weight shows its message and the save does not go ahead.
                if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                {
                    msg.Show("重量不能同时为空");
                    return;
                }
                if (Request.QueryString["uniqueId"] != null)
                {
                    // SaveData has its own try/catch, so this outer catch only sees failures from
                    // the checks above it.
                    SaveData();
                }
            }
            catch (Exception ext)
            {
                msg.Show(ext.Message);
            }
        }


        private void SaveData()
        {
            try
            {
                AvoidRefresh();
                Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);
                using (var context = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // Unlike GetData, this lookup does not filter on TargetWarehouseId.
                    var model = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (model == null) { throw new Exception("操作失败,数据有误"); }
                    if (model.PayFreightOn != null) { throw new Exception("改箱子已经扣费，请勿编辑尺寸"); }
                    //大陆箱子信息
                    var MainWarehouseModel = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == model.BoxSerialNo && p.TargetWarehouseId.HasValue);
                    if (MainWarehouseModel == null) { throw new Exception("未找到国内箱子信息"); }
                    // The customer is only checked for existence and is not used further in this
                    // method.
                    var CustomerModel = context.Customers.FirstOrDefault(p => p.CustomerCode == model.CustomerCode);
                    if (CustomerModel == null) { throw new Exception("未找到客户信息"); }
                    decimal weight = 0;
                    if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                    {
                        weight = decimal.Parse(txtWeight.Text.Trim());
                    }
                    decimal length = 0;
                    decimal width = 0;
                    decimal height = 0;
                    decimal boxvolume = 0;
                    // All three dimensions must be filled in. If any is blank, a script message is
                    // shown and nothing is saved.
                    if (!string.IsNullOrEmpty(txtBoxLength.Text.Trim()) && !string.IsNullOrEmpty(txtBoxWidth.Text.Trim()) && !string.IsNullOrEmpty(txtBoxHeight.Text.Trim()))
                    {
                        length = Convert.ToDecimal(txtBoxLength.Text.Trim());
                        width = Convert.ToDecimal(txtBoxWidth.Text.Trim());
                        height = Convert.ToDecimal(txtBoxHeight.Text.Trim());
                        // The product of the three sides is divided by 1,000,000 and rounded to
                        // five decimal places. For example, 50 × 40 × 30 = 60000, which gives
                        // 0.06.
                        boxvolume = Math.Round((length * width * height) / 1000000, 5);
                        // Volumes below 0.001 are raised to 0.001. For example, 5 × 5 × 5 = 125,
                        // which gives 0.000125, rounds to 0.00013, and is stored as 0.001.
                        if (boxvolume == 0 || boxvolume < decimal.Parse("0.001")) { boxvolume = decimal.Parse("0.001"); }
                    }
                    else
                    {
                        PageScriptHelper.Show(this, "长宽高不能为空");
                        return;
                    }
                    // The box gets both its own and its abroad weight and volume fields. The
                    // paired record gets only the plain fields.
                    model.BoxWeight = weight;
                    model.AbroadBoxWeight = weight;
                    model.BoxVolume = boxvolume;
                    model.AbroadBoxVolume = boxvolume;
                    model.BoxLength = length;
                    model.BoxWidth = width;
                    model.BoxHeight = height;
                    MainWarehouseModel.BoxWeight = weight;
                    MainWarehouseModel.BoxVolume = boxvolume;
                    MainWarehouseModel.BoxLength = length;
                    MainWarehouseModel.BoxWidth = width;
                    MainWarehouseModel.BoxHeight = height;
                    // Both stored freight amounts on the box are cleared along with the new
                    // dimensions.
                    model.ShouldIncomeCN2THFreightAmount = null;
                    model.ShouldIncomeTH2THFreightAmount = null;
                    model.Remark = "编辑尺寸";
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    model.ModifiedById = User.UserId;
                    // Boxes grouped under a collect box also touch that collect box's receive
                    // record and measurements.
                    if(model.CollectUniqueId != null)
                    {
                        var collectBoxUniqueId = model.CollectUniqueId;
                        var coolectmodel = context.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectBoxUniqueId);
                        if (coolectmodel != null)
                        {
                            Guid collectuniqueId = coolectmodel.UniqueId;
                            // The receive record is matched on the collect box and on a target
                            // warehouse equal to this box's warehouse.
                            var CollectReceiveModel = context.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collectuniqueId && p.TargetWarehouseId == model.WarehouseId);
                            if (CollectReceiveModel!=null)
                            {
                                if (CollectReceiveModel.PayFreightOn != null)
                                {
                                    // Throwing here stops the save before SaveChanges, so none of
                                    // the edits above are committed.
                                    throw new Exception($"代理集包已经扣费");
                                }
                                CollectReceiveModel.SettlementCost = null;
                            }
                            // Counts the other boxes in the same collect box that have no target
                            // warehouse, leaving out this box.
                            var boxCollectBox = context.StockOutBoxes.Where(p => p.CollectUniqueId == collectuniqueId && p.BoxId != model.BoxId && !p.TargetWarehouseId.HasValue);
                            // Only when this is the sole such box are its values copied up. Even
                            // then, only the collect box fields that are still null are filled, so
                            // existing values are kept.
                            if (boxCollectBox.Count() == 0)
                            {
                                if (coolectmodel.BoxLength == null || coolectmodel.BoxWidth == null || coolectmodel.BoxHeight == null)
                                {
                                    coolectmodel.BoxLength = length;
                                    coolectmodel.BoxWidth = width;
                                    coolectmodel.BoxHeight = height;
                                }
                                if (coolectmodel.TotalWeight == null)
                                {
                                    coolectmodel.TotalWeight = weight;
                                }
                                if (coolectmodel.TotalVolume == null)
                                {
                                    coolectmodel.TotalVolume =boxvolume;
                                }
                                
                            }
                        }
                    }
                    // Messages are published only when at least one row was written. With no
                    // changes, no success message appears.
                    if (context.SaveChanges() > 0)
                    {
                        // Publishing comes after the commit. Any failure in this block is caught
                        // and ignored, so the saved data stays and GetData and the success message
                        // still run.
                        try
                        {
                            DateTime dt = DateTime.Now;
                            // One timestamp, dt, is shared by both messages. The first message
                            // carries the box serial number as its value.
                            string operatorData = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto
                            {
                                StatusNodeType = (byte)BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成,
                                StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto { ValueString = model.BoxSerialNo },
                                CreatedOn = dt
                            });
                            RabbitProducerBuilder builder3 = new RabbitProducerBuilder();
                            // Both publishes use the same direct exchange, with the queue name as
                            // the routing key.
                            builder3.SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false).SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue);
                            builder3.Build().PublishMessage(operatorData, 0);
                            Mellatec.Trace.ServerSide.Instance.Info($"修改尺寸重新报价:直发包裹:ERP已执行推送【{BasicEtoEnums.CreateFeeServiceStatusNodeEnums.订单国际箱箱号已生成}】操作，数据【{operatorData}】");
                            if (model.CollectUniqueId != null)
                            {
                                using (PassportEntities passportEntities = new PassportEntities())
                                {
                                    // The warehouse is read from a separate Passport context. The
                                    // second message is sent only when this warehouse has the type
                                    // checked below.
                                    Warehouse OutWarehouse = passportEntities.Warehouses.FirstOrDefault(p => p.WarehouseId == model.WarehouseId);
                                    if (OutWarehouse != null)
                                    {
                                        if (OutWarehouse.WarehouseTypeId == (byte)PassportEnums.WarehouseType.境外仓库)
                                        {
                                            // This query still uses the ERP context, which is open
                                            // because this code is inside its using block.
                                            var collectBoxCode = context.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == model.CollectUniqueId);
                                            if (collectBoxCode != null)
                                            {
                                                // The second message carries the collect box's
                                                // serial number instead of the box's.
                                                string operatorData3 = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto
                                                {
                                                    StatusNodeType = (byte)BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单,
                                                    StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto { ValueString = collectBoxCode.CollectSerialNo },
                                                    CreatedOn = dt
                                                });
                                                RabbitProducerBuilder builder4 = new RabbitProducerBuilder();
                                                builder4.SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false).SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue);
                                                builder4.Build().PublishMessage(operatorData3, 0);
                                                Mellatec.Trace.ServerSide.Instance.Info($"修改尺寸直发包裹:ERP已执行推送【{BasicEtoEnums.CreateFeeServiceStatusNodeEnums.直发包裹集包生成集包交接单}】操作，数据【{operatorData3 }】"); 
                                            }
                                        }
                                    }
                                }

                            }
             
                        }
                        catch (Exception)
                        {
                        }
                        // Reloads the form from the database. GetData repeats its own checks, and
                        // if one throws, the catch below shows that error and the success message
                        // is skipped.
                        GetData();
                        msg.Show("更改尺寸成功");
                    }
                }
            }
            catch (Exception ext)
            {
                // The failure text is logged to the server trace before it is shown on the page.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ext.Message);
                msg.ShowException(ext);
            }
        }

        protected void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Guid.Parse throws when uniqueId is missing or malformed. The catch below then
                // shows the error.
                var guid = Guid.Parse(Request.QueryString["uniqueId"]);
                using (var context = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    var model = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == guid);
                    if (model == null) { throw new Exception("操作失败,数据有误"); }
                    // A box with a PayFreightOn value cannot change customer. This is the same
                    // check the dimension save uses.
                    if (model.PayFreightOn != null) { throw new Exception("改箱子已经扣费，请勿编辑尺寸"); }
                    var MainWarehouseModel = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == model.BoxSerialNo && p.TargetWarehouseId.HasValue);
                    if (MainWarehouseModel == null) { throw new Exception("未找到国内箱子信息"); }

                    if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim())) { throw new Exception("请输入客户代号"); }
                    // "KH" is put in front of the entered text, which reverses the two-character
                    // strip done in GetData.
                    string customercode = "KH" + txtCustomerCode.Text.Trim();
                    var customer = context.Customers.FirstOrDefault(p => (p.CustomerCode) == customercode);
                    if (customer == null) { throw new Exception("未找到客户信息"); }
          
                    // Choosing the current customer is refused rather than saved as a no-op.
                    if (customer.CustomerCode == model.CustomerCode) { throw new Exception("客户代号未更改"); }
                    // The new customer must have a matching front website record. It is only
                    // checked for existence.
                    var modelFrontWebSite = context.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                    if (modelFrontWebSite == null) { throw new Exception("客户前台信息异常"); }
                    var OldCustomer = context.Customers.FirstOrDefault(p => p.CustomerCode == model.CustomerCode);
                    if (OldCustomer == null) { throw new Exception("未找到客户信息"); }
                    string oldCustomerCode = OldCustomer.CustomerCode;
                    // The transport package is found by matching its ExpressNo to the box's
                    // OrderNo, and it must exist before anything changes.
                    var TransportPackageModel = context.TransportPackages.FirstOrDefault(p => p.ExpressNo == model.OrderNo);
                    if (TransportPackageModel == null)
                    {
                        throw new Exception("没有找到转运包裹记录");
                    }
                    // The new code is written to both box records and the package. The package
                    // also gets the new customer id.
                    model.CustomerCode = customer.CustomerCode;
                    MainWarehouseModel.CustomerCode = customer.CustomerCode;
                    TransportPackageModel.CustomerCode = customer.CustomerCode;
                    TransportPackageModel.CustomerId = customer.CustomerId;
                    model.ModifiedByName = User.NativeName;
                    model.ModifiedOn = DateTime.Now;
                    model.ModifiedById = User.UserId;
                    TransportPackageModel.ModifiedByName = User.NativeName;
                    TransportPackageModel.ModifiedOn = DateTime.Now;
                    TransportPackageModel.ModifiedById = User.UserId;
                    // The trace row records the old and new codes in its remark. It is added to
                    // the same context, so one SaveChanges commits it together with the updates.
                    var TransportPackageTrace = new Mellatec.Data.SqlClient.TransportPackageTrace()
                    {
                        ID = System.Guid.NewGuid(),
                        PackageId = TransportPackageModel.UniqueId,
                        CustomerCode = TransportPackageModel.CustomerCode,
                        OperationTime = DateTime.Now,
                        OperationByName = User.NativeName,
                        SerialNo = TransportPackageModel.ExpressNo,
                        Remark = "旧客户代码：" + oldCustomerCode + "新客户代码：" + customer.CustomerCode,
                        TypeId = (byte)TransportPackageTraceEnums.客户代码修改,

                    };
                    context.TransportPackageTraces.AddObject(TransportPackageTrace);
                    if (context.SaveChanges() > 0)
                    {
                        // GetData reloads the form, so the customer box now shows the new code
                        // without its two-character prefix.
                        GetData();
                        msg.Show("更改客户转运包裹信息", MessageBox.Style.Message);
                        Mellatec.Trace.ServerSide.Instance.Info($"转运包裹：{TransportPackageModel.ExpressNo}，原先客户代号：{oldCustomerCode}，新的客户代号：{TransportPackageModel.CustomerCode}");
                    }
                }
            }
            catch (Exception ext)
            {
                msg.ShowException(ext);
            }
        }
    }
}
