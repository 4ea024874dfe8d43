/*
 * Lets a user holding right 4 open one overseas-side box record, identified by the uniqueId query
 * value and by TargetWarehouseId being null, and file a request to change its weight and size. On
 * the first request, Page_Load calls GetData to fill the form. btSave_Click checks the weight and
 * then calls SaveData, which does the following in order: re-reads the box, its mainland twin, the
 * customer and both warehouses; recomputes freight through FreightCalculator; creates a setting
 * record; clears the box's stored freight; requires an uploaded image; commits everything with one
 * SaveChanges; and then sends a text notification. btnUpdateCha_Click writes only the forklift fee
 * and reloads the form through GetData.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Domain;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using PelbeRex.Finance.Services;
using Mellatec.Portal.Utils;
using PelbeRex.Wms.Core;
using EnumWarehouseId = Mellatec.Api.Enums.Warehouses;
using QiYeChatService = Mellatec.Cloud.QiyeWeChat.TextMessageUtils;


namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransportBoxSettingInfo : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// The button text and the rights check run on every request, and the save button is
        /// enabled only for holders of right 4. Any exception, including those GetData throws for a
        /// missing or already charged box, is shown through msg.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.btSave.Text = GetText("申请编辑箱子信息");
                this.CheckRight(4);
                this.btSave.Enabled = User.HasRight(4);

                // The form is filled only on the first GET, so a postback never overwrites what
                // the user typed with database values.
                if (Page.IsPostBack == false && Request.QueryString["uniqueId"] != null)
                {
                    GetData();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Reads the box for display. new Guid throws a FormatException on a malformed uniqueId,
        /// and the caller's catch reports it. The page edits only the record whose
        /// TargetWarehouseId is null, and a second record with the same BoxSerialNo and a non-null
        /// TargetWarehouseId must also exist.
        /// </summary>
        private void GetData()
        {
            Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);

            using ( ErpEntities context =new ErpEntities())
            {
                var entity = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId && p.TargetWarehouseId == null);
                if (entity == null)
                {
                    throw new Exception("未找到箱子信息");
                }

                // Once PayFreightOn is set, the save button is hidden and the throw stops form
                // filling, so the text boxes stay blank.
                if (entity.PayFreightOn != null)
                {
                    this.btSave.Visible = false;
                    throw new Exception("改箱子已经扣费，请勿再次发起申请了");
                }

                // The mainland twin shares the serial number but has a target warehouse, and it is
                // never the record itself.
                var chinaBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == entity.BoxSerialNo && p.TargetWarehouseId != null && p.UniqueId != uniqueId);

                if (chinaBox == null)
                {
                    throw new Exception("未找到大陆箱子信息");
                }

                // The forklift fee is written only when set; otherwise the text box keeps its
                // current content.
                if (entity.KHForkliftFee != null)
                {
                    txtChaChe.Text = entity.KHForkliftFee.Value.ToString();
                }

                litSerialNo.Text = entity.BoxSerialNo;
                litCustomerCode.Text = entity.CustomerCode;
                // Null measures show as "0", so the form never presents an empty weight to the
                // required-weight check in btSave_Click.
                txtWeight.Text = entity.AbroadBoxWeight == null ? "0" : entity.AbroadBoxWeight.Value.ToString();
                txtBoxHeight.Text = entity.BoxHeight == null ? "0" : entity.BoxHeight.Value.ToString();
                txtBoxLength.Text = entity.BoxLength == null ? "0" : entity.BoxLength.Value.ToString();
                txtBoxWidth.Text = entity.BoxWidth == null ? "0" : entity.BoxWidth.Value.ToString();
                txtRemark.Text = entity.Remark;
            }
        }


        /// <summary>
        /// Only the weight's presence is checked here; SaveData checks the dimensions. Without a
        /// uniqueId in the query nothing is saved, and errors show only their message text.
        /// </summary>
        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtWeight.Text.Trim()))
                {
                    msg.Show("重量不能同时为空");
                    return;
                }

                if (Request.QueryString["uniqueId"] != null)
                {
                    SaveData();
                }
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }

        private void SaveData()
        {
            try
            {
                AvoidRefresh();

                Guid uniqueId = new Guid(Request.QueryString["uniqueId"]);

                using (ErpEntities context = new ErpEntities())
                {
                    var entity = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (entity == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }

                    var chinaBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == entity.BoxSerialNo && p.TargetWarehouseId != null);

                    if (chinaBox == null)
                    {
                        throw new Exception("未找到国内箱子信息");
                    }
                    // The notification type defaults to "4" and becomes "5" when the mainland box
                    // sits in EnumWarehouseId.D1分销仓. It is passed as the third argument of
                    // SendTextMsg.
                    string type = "4";
                    if (chinaBox.WarehouseId == (int)EnumWarehouseId.D1分销仓)
                    {
                        type = "5";
                    }
                    var customer = context.Customers.FirstOrDefault(p => p.CustomerCode == entity.CustomerCode);
                    if (customer == null)
                    {
                        throw new Exception("未找到客户信息");
                    }

                    // sb collects the old measures and sb2 the recalculated ones; both feed only
                    // the notification text.
                    StringBuilder sb = new StringBuilder();
                    StringBuilder sb2 = new StringBuilder();


                    string warehouse = string.Empty;
                    string warehouse2 = string.Empty;


                    using (PassportEntities peContext = new PassportEntities())
                    {
                        // enInfo is the box's own warehouse, and its name becomes warehouse2.
                        // Warehouse types 10 and 15 are rejected here, before any change is made
                        // to the context.
                        var enInfo = peContext.Warehouses.FirstOrDefault(p => p.WarehouseId == entity.WarehouseId);

                        warehouse2 = enInfo.WareHouseName;
                        var wareHouseType = enInfo.WarehouseTypeId;
                        if (wareHouseType == 10 || wareHouseType == 15)
                        {
                            throw new Exception("外省箱子暂时不支持更改");
                        }

                        // The mainland warehouse name is optional; if no row matches, warehouse
                        // stays empty in the message.
                        var houseInfo = peContext.Warehouses.FirstOrDefault(p => p.WarehouseId == chinaBox.WarehouseId);

                        if (houseInfo != null)
                        {
                            warehouse = houseInfo.WareHouseName;
                        }
                    }

                    decimal weight = 0;
                    if (string.IsNullOrEmpty(txtWeight.Text.Trim()) == false)
                    {
                        // decimal.Parse throws on non-numeric text, and the outer catch shows that
                        // error.
                        weight = decimal.Parse(txtWeight.Text.Trim());
                    }

                    decimal length = 0;
                    decimal width = 0;
                    decimal height = 0;
                    decimal volume = 0;
                    if (string.IsNullOrEmpty(txtBoxLength.Text.Trim()) == false
                        && string.IsNullOrEmpty(txtBoxWidth.Text.Trim()) == false
                        && string.IsNullOrEmpty(txtBoxHeight.Text.Trim()) == false)
                    {
                        length = Convert.ToDecimal(txtBoxLength.Text.Trim());
                        width = Convert.ToDecimal(txtBoxWidth.Text.Trim());
                        height = Convert.ToDecimal(txtBoxHeight.Text.Trim());
                        // The product of the three sides is divided by 1,000,000 and rounded to 5
                        // places. For example, 50*40*30 = 60000 gives 0.06, while 5*5*5 = 125
                        // gives 0.000125, which the next check raises to the floor of 0.001.
                        volume = Math.Round((length * width * height) / 1000000, 5);

                        if (volume == 0 || volume < decimal.Parse("0.001"))
                        {
                            volume = decimal.Parse("0.001");
                        }
                    }
                    else
                    {
                        // Returns before anything is written when any of the three dimensions is
                        // blank.
                        PageScriptHelper.Show(this, "长宽高不能为空");
                        return;
                    }

                    //判断是否有未处理的单据

                    var info = context.SerialBasicInfoSettings.FirstOrDefault(p => p.SerialNo == entity.BoxSerialNo && p.TypeId == 1);

                    // A setting record for this serial with TypeId 1 and audit status 1 or 5
                    // blocks a new request for the same box.
                    if (info != null && (info.AuditStatuId == 1 || info.AuditStatuId == 5))
                    {
                        throw new Exception("当前箱子还有未处理的申请单，请先处理才能再次发起，谢谢");
                    }
                    // The old weight prefers AbroadBoxWeight, then BoxWeight, then 0. oldHeight
                    // holds a volume with the same fallback chain: AbroadBoxVolume, then
                    // BoxVolume, then 0.
                    decimal oldWeight = entity.AbroadBoxWeight == null ? (entity.BoxWeight == null ? 0 : entity.BoxWeight.Value) : entity.AbroadBoxWeight.Value;
                    decimal oldHeight = entity.AbroadBoxVolume == null ? (entity.BoxVolume == null ? 0 : entity.BoxVolume.Value) : entity.AbroadBoxVolume.Value;

                    sb.AppendFormat("重量 :{0}，体积:{1}，尺寸:{2}*{3}*{4}", oldWeight, oldHeight, entity.BoxLength, entity.BoxWidth, entity.BoxHeight);

                    var remark = txtRemark.Text.Trim();

                    decimal weight2 = weight;

                    //计算中转箱运费
                    var freightInfo = FreightCalculator.GetTranspackageBoxInterFreight(weight2, null,
                        length, width, height, entity.BoxSerialNo, false);


                    sb2.AppendFormat("重量 :{0}，体积:{1}，尺寸:{2}*{3}*{4}", freightInfo.BoxWeight, freightInfo.BoxVolume, freightInfo.BoxLength, freightInfo.BoxWidth, freightInfo.BoxHeight);

                    // A non-positive quote is an error unless CouponRankId equals the 国内分销仓 level.
                    if (freightInfo.CouponRankId != (byte)AbroadWarehouseLevel.国内分销仓 && freightInfo.InterAmount <= 0)
                    {
                        throw new Exception("得到客户的报价异常");
                    }


                    // The old dimensions, oldWeight, oldHeight and the current
                    // ShouldIncomeCN2THFreightAmount are read here, before the next lines clear
                    // that amount, so this call must stay ahead of the clearing.
                    var setBoxInfo = PublicMethod.CreateSettingInfo(context, entity.WarehouseId,
                        entity.BoxSerialNo, SettingType.CardboardBox, entity.BoxHeight, entity.BoxLength,
                        entity.BoxWidth, oldWeight, oldHeight, customer.DefaultCurrencyCode,
                        entity.ShouldIncomeCN2THFreightAmount, height, length, width, freightInfo.BoxWeight, freightInfo.BoxVolume, User.UserId, User.NativeName, remark);

                    //将原始费用设置为0

                    entity.ShouldIncomeCN2THFreightAmount = null;
                    // Both amounts are cleared only in memory; nothing reaches the database unless
                    // the image upload succeeds and SaveChanges runs.
                    entity.ShouldIncomeTH2THFreightAmount = null;

                    setBoxInfo.InterFreightAmount = freightInfo.InterAmount;


                    // The file check comes after all calculations but before SaveChanges, so
                    // returning here leaves the database untouched.
                    if (file.HasFile == false)
                    {
                        msg.Show("请先选择文件再点击导入数据!");
                        return;
                    }

                    string url = string.Empty;

                    try
                    {
                        //上传文件
                        if (file.HasFile)
                        {
                            try
                            {
                                AiLYunOssManage aiLYunOssManage = new AiLYunOssManage();

                                // Uploads under BoxSerialNo/yyyyMMdd/ with a new GUID name plus
                                // the lowercased extension, so "Photo.JPG" ends in ".jpg". A name
                                // without a dot makes Substring(-1) throw; that exception is
                                // swallowed, url stays empty, and the check below reports the
                                // failure.
                                string path2 = DateTime.Now.ToString("yyyyMMdd");
                                string dir = $"BoxSerialNo/{path2}/";
                                string extensionName = file.FileName.Substring(file.FileName.LastIndexOf('.')).ToLower();

                                url = aiLYunOssManage.PutObjectGetUrl(file.FileBytes, User.UserId, Guid.NewGuid().ToString() + extensionName, dir);

                            }
                            catch (Exception)
                            {

                            }
                        }
                        else
                        {
                            throw new Exception("请选择图片");
                        }
                    }
                    catch (Exception)
                    {


                    }

                    // An empty url is the only sign of any upload failure, and throwing here
                    // aborts the request before SaveChanges.
                    if (string.IsNullOrEmpty(url))
                    {
                        throw new Exception("图片上传失败");
                    }

                    setBoxInfo.ImageUrl = url;

                    // A single SaveChanges commits the box changes together with whatever else the
                    // context tracks. The notification is sent only when at least one row was
                    // written.
                    if (context.SaveChanges() > 0)
                    {
                        try
                        {

                            // Errors while sending are swallowed, so the success message still
                            // appears once the data is saved.
                            StringBuilder result = new StringBuilder();
                            result.Append("箱子尺寸更改申请");
                            result.Append($"\n申请人：{User.NativeName}");
                            result.Append($"\n箱子号 ：{entity.BoxSerialNo}");
                            result.Append($"\n国内仓库 ：{warehouse}");
                            result.Append($"\n原尺寸 ：{sb.ToString()}");
                            result.Append($"\n新尺寸 ：{sb2.ToString()}");
                            result.Append($"\n申请时间 ：{DateTime.Now.ToString()}");
                            result.Append($"\n海外仓 ：{warehouse2}");
                            QiYeChatService sv = new QiYeChatService();
                            sv.SendTextMsg(null, null, type, result.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        msg.Show("申请更改尺寸成功");
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged as Info through the server trace before being shown on the
                // page.
                Mellatec.Trace.ServerSide.Instance.Info($"操作失败{ex.Message}");
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Stores the forklift fee directly on the box, with no approval record or image, then
        /// reloads the form through GetData, whose checks and exceptions apply again.
        /// </summary>
        protected void btnUpdateCha_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtChaChe.Text.Trim()))
                {
                    msg.Show("叉车费不能为空");
                }
                if (Request.QueryString["uniqueId"] != null)
                {
                    using (ErpEntities context = new ErpEntities())
                    {
                        Guid uniqueid = Guid.Parse(Request.QueryString["uniqueId"].ToString());
                        var entity = context.StockOutBoxes.FirstOrDefault(p => p.UniqueId == uniqueid);
                        if (entity != null)
                        {
                            decimal rmbsprice = decimal.Parse(txtChaChe.Text.Trim());

                            entity.KHForkliftFee = rmbsprice;

                            if (context.SaveChanges() > 0)
                            {
                                msg.Show("更新成功");

                                GetData();
                            }
                        }
                        else
                        {
                            throw new Exception("未找到信息");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }
    }
}
