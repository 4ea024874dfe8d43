/*
 * Shows one box-size change request, found by the uniqueId query value in SerialBasicInfoSettings,
 * and moves it through a two-step audit. First a domestic check (btnCheck) moves it from 海外修改申请中
 * to 国内已确认. Then it is either passed (btnPass) to 海外已确认 or rejected (btnPassNot) to 海外未确认通过.
 * Page_Load gates the page by right and loads the details only on first display. Each handler
 * reloads the request in its own ErpEntities context, validates it, updates it and, for TypeId 1
 * or 2, the linked StockOutBox or StockOutNotice, then saves once. After a save that changes rows,
 * the handler calls GetData again so the literals and buttons show the new status.
 */
using System;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using SysRightEnum = Mellatec.Api.Enums.Rights;
using TransportBoxAuditStatusEnum = Mellatec.Api.Enums.ApplyOrderStatus;
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class TransportBoxSettingAudit :MemberPage
    {
        protected PageTitle pgTitle;
        protected MessageBox msg;
        /// <summary>
        /// Literals with a Last prefix show the values before the requested change, and the
        /// unprefixed ones show the requested values; GetData fills all of them.
        /// </summary>
        protected System.Web.UI.WebControls.Literal litSerialNo;
        protected System.Web.UI.WebControls.Literal litInfo;
        protected System.Web.UI.WebControls.Literal litLastWeight;
        protected System.Web.UI.WebControls.Literal litLastVolume;
        protected System.Web.UI.WebControls.Literal litLastSize;
        protected System.Web.UI.WebControls.Literal litWeight;
        protected System.Web.UI.WebControls.Literal litVolume;
        protected System.Web.UI.WebControls.Literal litSize;
        protected System.Web.UI.WebControls.Literal litLastInterFreightAmount;
        protected System.Web.UI.WebControls.Literal litInterFreightAmount;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected System.Web.UI.WebControls.Button btnCheck;
        protected System.Web.UI.WebControls.Button btnPass;
        protected System.Web.UI.WebControls.Button btnPassNot;
        /// <summary>
        /// Gets the request's ImageUrl only when that URL is non-empty; otherwise it keeps whatever
        /// it already had.
        /// </summary>
        protected System.Web.UI.WebControls.Image img;

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                pgTitle.Title = GetText("审核");
                btnPass.Text = GetText("审核通过");
                btnPassNot.Text = GetText("审核驳回");
                // Page_Load runs on every request, postbacks included, before any click handler,
                // so this call comes ahead of each button event.
                CheckRight(SysRightEnum.海外换单装箱审核);
                // This visibility depends only on rights. When GetData runs, it hides all three
                // buttons and shows them again by status, so on first display these two lines are
                // overridden.
                btnCheck.Visible = User.HasRight(SysRightEnum.国内装箱尺寸确认);
                btnPass.Visible = User.HasRight(SysRightEnum.海外装箱尺寸确认);
                // Details load only on the first GET that carries uniqueId. Postbacks keep the
                // rendered values, and each handler calls GetData itself after a save.
                if (!IsPostBack && Request.QueryString["uniqueId"] != null)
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
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            // A malformed uniqueId makes the Guid constructor throw FormatException, which
            // Page_Load catches and shows through msg.
            var uniqueId =  new Guid(Request.QueryString["uniqueId"]);
            using (var rdo = new ErpEntities())
            {
                var entity = rdo.SerialBasicInfoSettings.FirstOrDefault(p => p.UniqueId == uniqueId);
                if (entity == null)
                {
                    throw new Exception("未找到申请信息");
                }

                // All buttons start hidden so that only the status checks further down decide
                // which ones reappear.
                this.btnPass.Visible = false;
                this.btnPassNot.Visible = false;
                this.btnCheck.Visible = false;

                if (!string.IsNullOrEmpty(entity.ImageUrl))
                {
                    this.img.ImageUrl = entity.ImageUrl;
                }

                StringBuilder strBuiler = new StringBuilder();
                // The summary uses only a box row that has a target warehouse. The pass and reject
                // handlers instead update the row with the same serial number whose
                // TargetWarehouseId is null.
                var box = rdo.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == entity.SerialNo&&p.TargetWarehouseId!=null);
                if (box != null)
                {
                using (var passportDb = new PassportEntities())
                {
                    // Box details are only added when a box matched; otherwise the summary
                    // leaves them out and the rest of the request details still show.
                    var theWarehouse = rdo.Warehouses.FirstOrDefault(p => p.WarehouseId == box.WarehouseId);
                    strBuiler.AppendFormat("国内仓：{0}；", theWarehouse.WareHouseName);
                    var targetWarehouse = rdo.Warehouses.FirstOrDefault(p => p.WarehouseId == box.TargetWarehouseId);

                    strBuiler.AppendFormat("海外仓：{0}；", targetWarehouse.WareHouseName);
                }

                // A CalculateFreightTypeId of 1 also prints the box's order number; any other
                // value, null included, takes the else branch.
                if (box.CalculateFreightTypeId == 1)
                {
                    strBuiler.AppendFormat("类型：{0}，单号：{1}", "网购件", box.OrderNo);
                }
                else
                {
                    strBuiler.AppendFormat("类型：{0}", "转运件");
                }
                // The transport-mode text is appended right after the type text with no separator,
                // e.g. 类型：转运件运输方式：… when a freight type matches.
                var tran = rdo.TransnationalFreightTypes.FirstOrDefault(p => p.ID == box.TranationalFreightTypeId);
                if (tran != null)
                {
                    strBuiler.AppendFormat("运输方式：{0}", tran.CnName);
                }
                }
                this.litInfo.Text = strBuiler.ToString();
                
                // Only two statuses show action buttons: 海外修改申请中 offers the domestic check (if the
                // user has the right) and rejection, and 国内已确认 offers pass (if permitted) and
                // rejection. Any other status leaves all three hidden.
                if (entity.AuditStatuId == (byte)TransportBoxAuditStatusEnum.海外修改申请中)
                {
                    this.btnCheck.Visible = User.HasRight(SysRightEnum.国内装箱尺寸确认);
                    this.btnPassNot.Visible = true;
                }
                else if (entity.AuditStatuId == (byte)TransportBoxAuditStatusEnum.国内已确认)
                {
                    this.btnPass.Visible = User.HasRight(SysRightEnum.海外装箱尺寸确认);
                    this.btnPassNot.Visible = true;
                }

                this.litSerialNo.Text = entity.SerialNo;
                // Null weights and volumes display as "0" rather than blank.
                this.litLastWeight.Text = entity.LastWeight.HasValue ? entity.LastWeight.Value.ToString() : "0";
                this.litWeight.Text = entity.Weight.HasValue ? entity.Weight.Value.ToString() : "0";
                this.litLastVolume.Text = entity.LastVolume.HasValue ? entity.LastVolume.Value.ToString() : "0";
                this.litVolume.Text = entity.Volume.HasValue ? entity.Volume.Value.ToString() : "0";

                // Shown as Length*Width*Height with each null part as "0"; e.g. Length 50, Width
                // null, Height 30 gives "50*0*30".
                this.litSize.Text = (entity.Length.HasValue ? entity.Length.Value.ToString() : "0") + "*" + (entity.Width.HasValue ? entity.Width.Value.ToString() : "0") + "*" + (entity.Height.HasValue ? entity.Height.Value.ToString() : "0");
                this.litLastSize.Text = (entity.LastLength.HasValue ? entity.LastLength.Value.ToString() : "0") + "*" + (entity.LastWidth.HasValue ? entity.LastWidth.Value.ToString() : "0") + "*" + (entity.LastHeight.HasValue ? entity.LastHeight.Value.ToString() : "0");
                this.litLastInterFreightAmount.Text = entity.LastInterFreightAmount.HasValue?entity.LastInterFreightAmount.Value.ToString():"0";
                // A missing requested quote shows a text message instead of "0". The pass and
                // check handlers refuse any request whose quote is null or not positive.
                this.litInterFreightAmount.Text = entity.InterFreightAmount.HasValue ? entity.InterFreightAmount.Value.ToString() : "系统未给流水报价，请联系IT支持";
                this.txtRemark.Text = entity.Remark;
            }
        }

        /// <summary>
        /// 审核通过
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        protected void btnPass_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                if (!User.HasRight(SysRightEnum.海外装箱尺寸确认))
                {
                    throw new Exception("没有操作权限");
                }
                // The id is read again from the query string. A missing or malformed value throws,
                // and the catch below shows only its message.
                var uniqueId = new Guid(Request.QueryString["uniqueId"]);
                using (var rdo = new ErpEntities())
                {
                    var entity = rdo.SerialBasicInfoSettings.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (entity == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }

                    // Checks run in a fixed order (requested weight, requested volume, a positive
                    // quoted freight, then status), and the first failure is the message shown.
                    if (entity.Weight == null)
                    {
                        throw new Exception("申请修改的重量为空");
                    }

                    if (entity.Volume == null)
                    {
                        throw new Exception("申请修改的体积为空");
                    }

                    if (entity.InterFreightAmount == null || entity.InterFreightAmount <= 0)
                    {
                        throw new Exception("当前申请修改得重量及体积未系统报价，请联系IT技术支持");
                    }

                    // Pass requires the 国内已确认 status, which only btnCheck sets, so the domestic
                    // check must come first.
                    if (entity.AuditStatuId != (byte)TransportBoxAuditStatusEnum.国内已确认)
                    {
                        throw new Exception("海外审核需要国内仓库确认");
                    }

                    // The remark is overwritten with the trimmed text box value, even when that
                    // value is empty.
                    entity.Remark = this.txtRemark.Text.Trim();
                    entity.AuditStatuId = (byte)TransportBoxAuditStatusEnum.海外已确认;
                    entity.AuditedOn = DateTime.Now;
                    entity.AuditedById = User.UserId;
                    entity.AuditedByName = User.NativeName;

                    // TypeId 1 updates a StockOutBox and TypeId 2 a StockOutNotice. Any other
                    // TypeId, or no matching row, updates only the request itself.
                    if (entity.TypeId == 1)
                    {
                        var theOutBox = rdo.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == entity.SerialNo && p.TargetWarehouseId == null);
                        if (theOutBox != null)
                        {
                            if (theOutBox.PayFreightOn != null)
                            {
                                // Throwing here comes before SaveChanges, so none of the changes
                                // made in this context, including the request's new status, are
                                // saved.
                                throw new Exception("当前箱子已经扣费，请检查数据的准确性");
                            }

                            // Requested weight, volume and dimensions are copied onto the box,
                            // replacing its earlier abroad measurements.
                            theOutBox.AbroadBoxWeight = entity.Weight;
                            theOutBox.AbroadBoxVolume = entity.Volume;

                            theOutBox.BoxLength = entity.Length;
                            theOutBox.BoxWidth = entity.Width;
                            theOutBox.BoxHeight = entity.Height;
                            theOutBox.ModifiedById = User.UserId;
                            theOutBox.ModifiedByName = User.NativeName;
                            theOutBox.ModifiedOn = DateTime.Now;
                            // The new quote becomes the box's CN2TH freight, and the TH2TH freight
                            // is reset to 0.
                            theOutBox.ShouldIncomeCN2THFreightAmount = entity.InterFreightAmount;
                            theOutBox.ShouldIncomeTH2THFreightAmount = 0;
                        }
                        
                    }
                    else if (entity.TypeId == 2)
                    {
                        var outNotice = rdo.StockOutNotices.FirstOrDefault(p => p.SerialNo == entity.SerialNo);
                        if (outNotice != null)
                        {
                            if (outNotice.PayFreightOn != null)
                            {
                                // As with the box, an already-charged notice aborts the whole pass
                                // before anything is saved.
                                throw new Exception("当前出库通知已经扣费，请检查数据的准确性");
                            }

                            // For a notice, only weight, volume and CN2TH freight change; no
                            // dimensions are copied.
                            outNotice.Weight = entity.Weight;
                            outNotice.Volume = entity.Volume;
                            outNotice.ModifiedById = User.UserId;
                            outNotice.ModifiedByName = User.NativeName;
                            outNotice.ModifiedOn = DateTime.Now;
                            outNotice.ShouldCN2THFreightAmount = entity.InterFreightAmount;
                        }
                    }

                    entity.ModifiedById = User.UserId;
                    entity.ModifiedByName = User.NativeName;
                    entity.ModifiedOn = DateTime.Now;

                    // SaveChanges returns the number of rows written; at zero, the page neither
                    // reloads nor shows a success message.
                    if (rdo.SaveChanges() > 0)
                    {
                        GetData();
                        msg.Show("操作成功，审核通过", MessageBox.Style.Succeed);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown here, unlike the reject handler, which also
                // logs it.
                this.msg.Show(ex.Message);
            }
        }

        /// <summary>
        /// 审核驳回
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        protected void btnPassNot_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                // The same query-string id as on display is used, so a missing or malformed value
                // throws into the catch below.
                var uniqueId = new Guid(Request.QueryString["uniqueId"]);
                using (var rdo = new ErpEntities())
                {
                    var entity = rdo.SerialBasicInfoSettings.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (entity == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }
                    // Rejection sets its status whatever the current status is. Beyond what
                    // Page_Load runs, this handler checks no right of its own.
                    entity.Remark = this.txtRemark.Text.Trim();
                    entity.AuditStatuId = (byte)TransportBoxAuditStatusEnum.海外未确认通过;
                    entity.AuditedOn = DateTime.Now;
                    entity.AuditedById = User.UserId;
                    entity.AuditedByName = User.NativeName;
                    entity.ModifiedById = User.UserId;
                    entity.ModifiedByName = User.NativeName;
                    entity.ModifiedOn = DateTime.Now;
                    // Rejection restores the request's previous quote on the linked box or notice
                    // and leaves weight, volume and dimensions as they are.
                    if (entity.TypeId == 1)
                    {
                        var theOutBox = rdo.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == entity.SerialNo && p.TargetWarehouseId == null);
                        if (theOutBox != null)
                        {
                            if (theOutBox.PayFreightOn != null)
                            {
                                // A charged box or notice aborts the rejection before SaveChanges,
                                // so the request keeps its old status as well.
                                throw new Exception("当前箱子已经扣费，请检查数据的准确性");
                            }
                            theOutBox.ModifiedById = User.UserId;
                            theOutBox.ModifiedByName = User.NativeName;
                            theOutBox.ModifiedOn = DateTime.Now;
                            // For example, with a last quote of 120 and a requested quote of 150,
                            // the box's CN2TH freight goes back to 120 and its TH2TH freight
                            // becomes 0.
                            theOutBox.ShouldIncomeCN2THFreightAmount = entity.LastInterFreightAmount;
                            theOutBox.ShouldIncomeTH2THFreightAmount = 0;
                        }
                       
                    }
                    else if (entity.TypeId == 2)
                    {
                        var outNotice = rdo.StockOutNotices.FirstOrDefault(p => p.SerialNo == entity.SerialNo);
                        if (outNotice != null)
                        {
                            if (outNotice.PayFreightOn != null)
                            {
                                throw new Exception("当前出库通知已经扣费，请检查数据的准确性");
                            }
                            outNotice.ModifiedById = User.UserId;
                            outNotice.ModifiedByName = User.NativeName;
                            outNotice.ModifiedOn = DateTime.Now;
                            // The notice gets only the last quoted CN2TH freight back; it has no
                            // TH2TH field set here.
                            outNotice.ShouldCN2THFreightAmount = entity.LastInterFreightAmount;
                        }
                    }

                    if (rdo.SaveChanges() > 0)
                    {
                        GetData();
                        msg.Show("操作成功，审核驳回", MessageBox.Style.Succeed);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged through the server-side trace before the full exception is
                // shown on the page.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 国内仓库确认
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件参数</param>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                // This is the same right that Page_Load uses to show btnCheck.
                if (!User.HasRight(SysRightEnum.国内装箱尺寸确认))
                {
                    throw new Exception("没有操作权限");
                }
                var uniqueId = new Guid(Request.QueryString["uniqueId"]);
                using (var rdo = new ErpEntities())
                {
                    var entity = rdo.SerialBasicInfoSettings.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (entity == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }

                    // Validation matches the pass handler, so a request without a requested
                    // weight, volume or positive quote can't reach 国内已确认.
                    if (entity.Weight == null)
                    {
                        throw new Exception("申请修改的重量为空");
                    }

                    if (entity.Volume == null)
                    {
                        throw new Exception("申请修改的体积为空");
                    }

                    if (entity.InterFreightAmount == null || entity.InterFreightAmount <= 0)
                    {
                        throw new Exception("当前申请修改得重量及体积未系统报价，请联系IT技术支持");
                    }

                    // The domestic check is accepted only from 海外修改申请中; repeating it after
                    // confirmation, or after a pass or rejection, throws.
                    if (entity.AuditStatuId != (byte)TransportBoxAuditStatusEnum.海外修改申请中)
                    {
                        throw new Exception("该尺寸申请需要国内确认");
                    }

                    entity.Remark = this.txtRemark.Text.Trim();
                    // Only the request changes here, and it is stamped with the Checked fields
                    // rather than the Audited ones. Box and notice freight stay as they are until
                    // the pass handler runs.
                    entity.AuditStatuId = (byte)TransportBoxAuditStatusEnum.国内已确认;
                    entity.CheckedOn = DateTime.Now;
                    entity.CheckedById = User.UserId;
                    entity.CheckedByName = User.NativeName;
                    entity.ModifiedById = User.UserId;
                    entity.ModifiedByName = User.NativeName;
                    entity.ModifiedOn = DateTime.Now;
                    // With rows saved, GetData re-reads the request, which now shows pass (if
                    // permitted) and rejection instead of the check button.
                    if (rdo.SaveChanges() > 0)
                    {
                        GetData();
                        msg.Show("国内仓库确认成功", MessageBox.Style.Succeed);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.Show(ex.Message);
            }
        }
    }
}
