/*
 * Lets a user with the finance-shipping right request a change to a stock-out notice's weight and
 * size, rather than writing them to the notice. GetData fills the form on first load. btSave_Click
 * checks the weight box and calls UpData, which refuses notices already charged or with an open
 * edit request, computes the new volume, and passes old and new values to
 * PublicMethod.CreateSettingInfo. When the customer order charges freight later, UpData also works
 * out the cross-border freight for the new measures and sets it, with the order's currency, on the
 * returned record. One SaveChanges then stores everything.
 */
using PelbeRex.Wms.Core;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class StockOutNoticeEdit : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btSave.Text = GetText("编辑");
                CheckRight(RightEnumType.IsFinanceShipping);
                btSave.Enabled = User.HasRight(RightEnumType.IsFinanceShipping);
                // Data is loaded only on the first request, so values the user typed are not
                // overwritten before the save handler reads them.
                if (!this.IsPostBack)
                {
                    if (Request.QueryString["uniqueId"] != null)
                    {
                        GetData();
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void GetData()
        {
            // A malformed uniqueId throws here, and Page_Load's catch shows the error.
            var uniqueId = new Guid(Request.QueryString["uniqueId"]);
            using (Mellatec.Data.SqlClient.ErpEntities entities = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Mellatec.Data.SqlClient.StockOutNotice item = entities.StockOutNotices.Where(p => p.NoticeID == uniqueId)
                    .FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("未找到出库记录");
                }
                // A notice with a payment time is locked: the save button is hidden, the fields
                // stay empty, and Page_Load shows the thrown message.
                if (item.PayFreightOn != null)
                {
                    btSave.Visible = false;
                    throw new Exception("该箱子已经扣费，请不要在申请编辑信息");
                }

                litSerialNo.Text = item.SerialNo;
                litOrderNo.Text = item.OrderNo;
                litCustomerName.Text = item.CustomerName;
                // Missing values are shown as "0", so a size box is empty on save only if the user
                // clears it.
                txtWeight.Text = item.Weight.HasValue ? item.Weight.Value.ToString() : "0";
                txtBoxHeight.Text = item.Height.HasValue ? item.Height.Value.ToString() : "0";
                txtBoxLength.Text = item.Length.HasValue ? item.Length.Value.ToString() : "0";
                txtBoxWidth.Text = item.Width.HasValue ? item.Width.Value.ToString() : "0";
                txtRemark.Text = item.Remark;
            }
        }

        /// <summary>
        /// An empty weight shows its message and the save does not go ahead.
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
                // Without a uniqueId in the query the click does nothing.
                if (Request.QueryString["uniqueId"] != null)
                {
                    UpData();
                }
            }
            catch (Exception ex)
            {
                // Shows only the message text, while UpData's own errors are shown through
                // ShowException.
                msg.Show(ex.Message);
            }
        }

        private void UpData()
        {
            try
            {
                this.AvoidRefresh();
                // The lock and order checks are repeated here because GetData ran only on the
                // first request, and the notice may have been charged since then.
                var uniqueId = new Guid(Request.QueryString["uniqueId"]);
                using (Mellatec.Data.SqlClient.ErpEntities entities = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    Mellatec.Data.SqlClient.StockOutNotice item = entities.StockOutNotices.Where(p => p.NoticeID == uniqueId).FirstOrDefault();
                    if (item == null)
                    {
                        throw new Exception("操作失败,数据有误");
                    }
                    if (item.PayFreightOn != null)
                    {
                        throw new Exception("该箱子已经扣费，请不要在申请编辑信息");
                    }
                    if (string.IsNullOrEmpty(item.OrderNo))
                    {
                        throw new Exception("请确认出库具体所属客户单号");
                    }
                    Decimal weight = 0;
                    if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                    {
                        // Decimal.Parse throws on text it cannot read, which the catch below
                        // reports without saving.
                        weight = Decimal.Parse(txtWeight.Text.Trim());
                    }
                    Decimal length = 0;
                    Decimal width = 0;
                    Decimal height = 0;
                    Decimal volume = 0;
                    if (!string.IsNullOrEmpty(txtBoxLength.Text.Trim()) && !string.IsNullOrEmpty(txtBoxWidth.Text.Trim()) && !string.IsNullOrEmpty(txtBoxHeight.Text.Trim()))
                    {
                        length = Convert.ToDecimal(txtBoxLength.Text.Trim());
                        width = Convert.ToDecimal(txtBoxWidth.Text.Trim());
                        height = Convert.ToDecimal(txtBoxHeight.Text.Trim());
                        // Example: 50, 40 and 30 give 60000 / 1000000 = 0.06; 10, 10 and 5 give
                        // 0.0005, which is raised to the floor of 0.001.
                        volume = Math.Round(length * width * height / 1000000, 4);
                        //最小体积
                        if (volume == 0 || volume < Decimal.Parse("0.001"))
                        {
                            volume = Decimal.Parse("0.001");
                        }
                    }
                    else
                    {
                        // All three sizes are required; otherwise the script message is shown and
                        // nothing is saved.
                        PageScriptHelper.Show(this, "长宽高不能为空");
                        return;
                    }
                    // The first edit-request record found for this serial decides: if its audit
                    // status is DFP or DCL, a new request is refused.
                    Mellatec.Data.SqlClient.SerialBasicInfoSetting settting = entities.SerialBasicInfoSettings
                        .Where(p => p.SerialNo == item.SerialNo && p.TypeId == (int)SettingType.出库申请编辑).FirstOrDefault();
                    if (settting!=null&&( settting.AuditStatuId == (int)ApplyOrderStatus.DFP || settting.AuditStatuId == (int)ApplyOrderStatus.DCL))
                    {
                        throw new Exception("当前箱子还有未处理的申请单，请先处理才能再次发起，谢谢");
                    }
                    string remark = txtRemark.Text.Trim();
                        // The old weight, volume, currency and ShouldCN2TH amount go in beside the
                        // new values, which are passed in the order height, length, width, weight,
                        // volume.
                        Mellatec.Data.SqlClient.SerialBasicInfoSetting info = PublicMethod.CreateSettingInfo(entities, item.WarehouseId.Value, item.SerialNo, SettingType.出库申请编辑, null, null, null, item.Weight, item.Volume, item.CurrencyCode, item.ShouldCN2THFreightAmount, height, length, width, weight, volume, User.UserId, User.NativeName, remark);
                        // Clearing both Should amounts on the notice is saved by the same
                        // SaveChanges as the request record.
                        item.ShouldCN2THFreightAmount = null;
                        item.ShouldTH2THFreightAmount = null;
                        // Read on every save, even when no freight is computed; a missing or
                        // unreadable setting throws, and the catch reports it.
                        DateTime limitStartDate = DateTime.Parse(ConfigurationManager.AppSettings["LimitStartDate"].ToString());
                        Decimal freight = 0;
                     // If no live order matches, the next line throws and nothing is saved.
                     Mellatec.Data.SqlClient.CustomerOrder customerOrder = entities.CustomerOrders.Where(p => p.OrderNo == item.OrderNo
                    && p.DeletionStateCode == (int)DeletionStateCode.正常使用).FirstOrDefault();
                    Mellatec.Api.Domain.Freight freight1 = null;
                        // Freight is worked out only when the order's IsFreightDelayCharge is
                        // true; when it is false or null, the request is saved with what
                        // CreateSettingInfo put on it.
                        if (customerOrder.IsFreightDelayCharge.HasValue)
                        {
                            if (customerOrder.IsFreightDelayCharge.Value)
                            {
                                // Schemes are tried in order: the customer's own freight scheme,
                                // then the customer rank's scheme, then the order-based
                                // calculation below if freight is still 0.
                                if (customerOrder.Customer.FreightSchemeId.HasValue)
                                {
                                    IOrderService service = Mellatec.Kernel.GetService<IOrderService>();
                                    freight1 = service.GetCN2THFreightByFreightScheme(entities, customerOrder.Customer.FreightSchemeId.Value, weight, volume, customerOrder.TransnationalFreightTypeId, true, null, customerOrder.TransnationalFreightDiscount);
                                    // A zero quote is only logged; the flow goes on and can fall
                                    // back to the order-based calculation.
                                    if (freight1.WeightAmount == 0 && freight1.VolumeAmount == 0)
                                    {
                                        Mellatec.Trace.ServerSide.Instance.Info("客户报价为0");
                                    }
                                    // freight becomes the value PublicMethod.CompareAmount picks
                                    // from the weight-based and volume-based amounts.
                                    freight = PublicMethod.CompareAmount(freight1.WeightAmount, freight1.VolumeAmount);
                                }
                                else
                                {
                                    Mellatec.Api.Domain.Freight freight2 = null;

                                    if (customerOrder.Customer.CustomerRank.FreightSchemeId.HasValue)
                                    {
                                        // Notices created on or after LimitStartDate in warehouse
                                        // 6 with freight type 1 or 2 are priced by volume alone.
                                        if (item.CreatedOn >= limitStartDate && item.WarehouseId == 6 && (customerOrder.TransnationalFreightTypeId == 1 || customerOrder.TransnationalFreightTypeId == 2))
                                        {
                                            //如果是泰国仓库的暂时使用同一的方式来计算运费且目的地是RT的RT计算有问题 2017-5-11
                                            freight2 = PublicMethod.GetCN2THFreightByFreightSchemeByVolume(entities, customerOrder.Customer.CustomerRank.FreightSchemeId.Value, volume, customerOrder.TransnationalFreightTypeId, true, customerOrder.TransnationalFreightDiscount);
                                        }
                                        else
                                        {
                                            freight2 = PublicMethod.GetCN2THFreightByFreightScheme(entities, customerOrder.Customer.CustomerRank.FreightSchemeId.Value, weight, volume, customerOrder.TransnationalFreightTypeId, true, null, customerOrder.TransnationalFreightDiscount);
                                        }
                                        if (freight2.WeightAmount == 0 && freight2.VolumeAmount == 0)
                                        {
                                            Mellatec.Trace.ServerSide.Instance.Info("客户等级报价为0");
                                        }
                                        freight = PublicMethod.CompareAmount(freight2.WeightAmount, freight2.VolumeAmount);
                                    }

                                }

                                // Fallback when the schemes gave 0 or the customer rank has no
                                // scheme.
                                if (freight == 0)
                                {
                                    var Service = Mellatec.Kernel.GetService<IStorageService>();

                                    // The same date, warehouse and freight type 1 or 2 condition
                                    // selects PublicMethod's calculation; every other case uses
                                    // the storage service.
                                    if (item.CreatedOn >= limitStartDate && item.WarehouseId == 6)
                                    {
                                        //如果是泰国仓库的暂时使用同一的方式来计算运费且目的地是RT的RT计算有问题 2017-5-11
                                        if (customerOrder.TransnationalFreightTypeId == 1 || customerOrder.TransnationalFreightTypeId == 2)
                                        {
                                            freight = PublicMethod.GetCustomerOrderCN2THFreightAmount(entities, customerOrder.OrderNo, weight, volume, true,customerOrder.TransnationalFreightTypeId);
                                        }
                                        else
                                            freight = Service.GetCustomerOrderCN2THFreightAmount(entities, customerOrder.OrderNo, weight, volume, true, customerOrder.TransnationalFreightTypeId);
                                    }
                                    else
                                        freight = Service.GetCustomerOrderCN2THFreightAmount(entities, customerOrder.OrderNo, weight, volume, true, customerOrder.TransnationalFreightTypeId);
                                }
                                // Only a positive amount is stored; zero or less is logged, and
                                // InterFreightAmount keeps its existing value.
                                if (freight > 0)
                                {
                                    info.InterFreightAmount = freight;
                                }
                                else
                                {
                                    Mellatec.Trace.ServerSide.Instance.Info("编辑流水号：" + item.SerialNo + "给客户报价有误，小于等于0，请检查");
                                }
                                // The order's currency is set whether or not a freight amount was
                                // stored.
                                info.CurrencyCode = customerOrder.CustomerCurrencyCode;
                            }
                        }
                        // One call writes the cleared notice amounts and the request record
                        // together; when it reports no changed rows, no message is shown.
                        if (entities.SaveChanges() > 0)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info("更新出库信息", null, this.PageId, item.UniqueId, Mellatec.Framework.Trace.CRUD.Update, Mellatec.Framework.Trace.Level.高);
                            msg.Show("编辑信息成功", MessageBox.Style.Success);
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with their message and shown here, so btSave_Click's own catch
                // does not see them.
                Mellatec.Trace.ServerSide.Instance.Info("操作失败" + ex.Message);
                msg.ShowException(ex);
            }
        }
    }
}
