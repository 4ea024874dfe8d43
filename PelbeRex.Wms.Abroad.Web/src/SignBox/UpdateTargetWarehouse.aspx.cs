/*
 * Lets a page user move one pending platform request, found by the uniqueId query string, to a new
 * target warehouse, and records the outcome on that request row. Page_Load parses the id into
 * _uniqueId on every request; on first load it also fills the read-only labels from the request
 * row and fills the warehouse dropdown. The update handler reloads the request and branches on
 * OrderType. One branch rewrites TargetWarehouseId on a stock-out order, its stock-in orders and
 * their transport packages; the other rewrites it on a single transport package and its stock-in
 * order. When the change is refused because goods are already boxed or already on a stock-out
 * order, the request is still saved with ProcessStatus 3 and a reason, and then an exception
 * reports the refusal.
 */
using System;
using System.Linq;
using System.Web.UI;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Web.UI.Pages;
using PelbeRex.Wms.Core;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 平台小包官方物流修改目标仓
    /// </summary>
    public partial class UpdateTargetWarehouse : MemberPage
    {
        /// <summary>
        /// Fields do not survive between requests, so Page_Load must set this on postbacks too; it
        /// runs before btnUpdate_Click, which reads it. If the query string lacks uniqueId,
        /// Page_Load returns early and the field keeps its default value.
        /// </summary>
        private Guid _uniqueId;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.IssueId = 1326;
                pgTitle.Title = this.GetText("修改目标仓");
                btnUpdate.Text = this.GetText("确认修改");
                btnCancel.Text = this.GetText("取消");
                PageId = Guid.Parse("{E09FF726-6365-459B-A92D-50140E9BFF18}");

                // A missing id only shows a message and returns, so the lists stay unbound. A
                // malformed id makes Guid.Parse throw, and the catch below hides the update
                // button.
                if (string.IsNullOrEmpty(Request.QueryString["uniqueId"]))
                {
                    msg.Show("参数错误，缺少uniqueId", Mellatec.Web.UI.WebControls.MessageBox.Style.Error);
                    return;
                }
                _uniqueId = Guid.Parse(Request.QueryString["uniqueId"]);

                // Binding only on the first load keeps the user's dropdown choice across the
                // postback. Rebinding would reset SelectedIndex to 0 before the click handler
                // reads it.
                if (IsPostBack == false)
                {
                    BindOrderInfo();
                    BindWarehouseList();
                }
            }
            catch (Exception ex)
            {
                // Hiding the button keeps the user from submitting against a request that failed
                // to load or parse.
                btnUpdate.Visible = false;
                msg.ShowException(ex);
            }
        }

        private void BindOrderInfo()
        {
            using (var erp = new ErpEntities())
            {
                var detail = erp.PlatformUpdateTagetWarehouses.Where(x => x.UniqueId == _uniqueId).FirstOrDefault();

                if (detail == null)
                {
                    // This is caught by Page_Load's handler, which hides the update button and
                    // shows the message.
                    throw new MellatecException("未找到记录！");
                }

                lblReceiverName.Text = detail.ReceiverName;
                lblReceiverMobile.Text = detail.ReceiverPhone;
                // C# concatenation turns a null part into an empty string, so missing parts leave
                // only their separating spaces.
                lblDeliveryAddress.Text = detail.ProvinceName + " " + detail.CityName + " " + detail.DistrictName;
                lblDetailAddress.Text = detail.DetailAddress;
                lblOrderNo.Text = detail.OrderNo;
                lblCustomerCode.Text = detail.CustomerCode;

                // 获取原仓库名称
                var oldWarehouse = erp.Warehouses.FirstOrDefault(w => w.WarehouseId == detail.OldWarehouseId);
                // The label reads "未知" when OldWarehouseId matches no warehouse row.
                lblCurrentWarehouse.Text = oldWarehouse?.WareHouseName ?? "未知";
            }
        }

        private void BindWarehouseList()
        {
            var list = StorageBind.GetExpressAllTargetWare(0, this.User.Language);
            // The placeholder has WarehouseId 0 at index 0, and btnUpdate_Click rejects 0 as
            // "nothing chosen".
            list.Insert(0, new Mellatec.Api.Domain.Warehouse { WarehouseId = 0, WarehouseName = this.GetText("请选择") });

            ddlTargetWarehouse.DataSource = list;
            ddlTargetWarehouse.DataTextField = "WarehouseFullName";
            ddlTargetWarehouse.DataValueField = "WarehouseId";
            ddlTargetWarehouse.DataBind();
            ddlTargetWarehouse.SelectedIndex = 0;
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(ddlTargetWarehouse.SelectedValue))
                {
                    msg.Show("请选择新的目标仓库", Mellatec.Web.UI.WebControls.MessageBox.Style.Warning);
                    return;
                }

                // Dropdown values come from WarehouseId, so they parse as integers.
                int newWarehouseId = int.Parse(ddlTargetWarehouse.SelectedValue);
                if (newWarehouseId == 0)
                {
                    msg.Show("请选择新的目标仓库", Mellatec.Web.UI.WebControls.MessageBox.Style.Warning);
                    return;
                }

                using (var erp = new ErpEntities())
                {
                    var updateDetail = erp.PlatformUpdateTagetWarehouses.Where(x => x.UniqueId == _uniqueId).FirstOrDefault();

                    if (updateDetail == null)
                    {
                        throw new MellatecException("未找到记录！");
                    }

                    // OrderType 2 takes the stock-out path and 1 takes the package path. Any other
                    // value skips both and only updates the request row below.
                    if (updateDetail.OrderType == 2)
                    {
                        // 出库单
                        var stockOut = erp.StockOutOrders.FirstOrDefault(s => s.StockOutSerialNo == updateDetail.OrderNo);
                        if (stockOut == null)
                        {
                            msg.Show("出库单不存在", Mellatec.Web.UI.WebControls.MessageBox.Style.Warning);
                            return;
                        }
                        //入库记录
                        var stockInOrders = erp.StockInOrders.Where(s => s.StockOutOrderId == stockOut.StockOutOrderId).ToList();
                        //操作所有关联的boxId
                        var boxIds = stockInOrders.Where(x => x.BoxId != null).Select(x => x.BoxId).Distinct().ToList();
                        //判断是否关联出库箱
                        var boxInfo = erp.StockOutBoxes.Where(x => boxIds.Contains(x.BoxId) && x.TargetWarehouseId != null).ToList();
                        // If any box linked through these stock-in records already has a
                        // TargetWarehouseId, the whole change is refused. The request is saved as
                        // processed, with the reason appended to the modifier name, before the
                        // throw. Nothing else has been modified yet, so only the request row is
                        // written.
                        if (boxInfo != null && boxInfo.Count > 0)
                        {
                            updateDetail.ProcessStatus = 3;
                            // Every ModifiedOn on this page stores UTC shifted by eight hours.
                            updateDetail.ModifiedOn = DateTime.UtcNow.AddHours(8);
                            updateDetail.ModifiedByName = $"{User.NativeName}(包裹已装箱,暂不允许修改)";
                            updateDetail.ModifiedById = User.UserId;
                            erp.SaveChanges();
                            throw new MellatecException("存在包裹已装箱，暂不允许修改目标仓");
                        }
                        //操作所有转运包裹
                        var inIds = stockInOrders.Select(x => x.ExpressOrderId).Distinct().ToList();
                        // Packages are reached in steps: stock-in orders give express order ids,
                        // those give express numbers, and packages match on express number. For
                        // example, two stock-in rows for the same express order collapse to one id
                        // after Distinct.
                        var expressOrders = erp.ExpressOrders.Where(p => inIds.Contains(p.ExpressOrderId)).ToList();
                        //所有转运单号
                        var expressnos = expressOrders.Select(x => x.ExpressNo).Distinct().ToList();
                        var transportPackages = erp.TransportPackages.Where(p => expressnos.Contains(p.ExpressNo)).ToList();
                        //修改入库
                        foreach (var v in stockInOrders)
                        {
                            v.TargetWarehouseId = newWarehouseId;
                            v.ModifiedById = User.UserId;
                            v.ModifiedByName = User.NativeName;
                            v.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        }
                        //修改转运包裹
                        foreach (var v in transportPackages)
                        {
                            v.TargetWarehouseId = newWarehouseId;
                            v.ModifiedById = User.UserId;
                            v.ModifiedByName = User.NativeName;
                            v.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        }

                        stockOut.TargetWarehouseId = newWarehouseId;
                        stockOut.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        stockOut.ModifiedById = User.UserId;
                    }
                    else if (updateDetail.OrderType == 1)
                    {
                        // 转运包裹
                        var package = erp.TransportPackages.FirstOrDefault(p => p.ExpressNo == updateDetail.OrderNo);
                        if (package == null)
                        {
                            msg.Show("转运包裹不存在", Mellatec.Web.UI.WebControls.MessageBox.Style.Warning);
                            return;
                        }

                        // 检查入库记录
                        var order = erp.ExpressOrders.FirstOrDefault(p => p.ExpressNo == package.ExpressNo);
                        // If there is no express order or no stock-in record, only the package
                        // itself gets the new warehouse.
                        if (order != null)
                        {
                            var stockIn = erp.StockInOrders.FirstOrDefault(x => x.ExpressOrderId == order.ExpressOrderId);
                            if (stockIn != null)
                            {
                                // A stock-in that already belongs to a stock-out order must be
                                // changed from that stock-out request. The refusal is recorded the
                                // same way as the boxed case before throwing.
                                if (stockIn.StockOutOrderId > 0)
                                {
                                    updateDetail.ProcessStatus = 3;
                                    updateDetail.ModifiedOn = DateTime.UtcNow.AddHours(8);
                                    updateDetail.ModifiedByName = $"{User.NativeName}(包裹已有出库单,到出库单修改)";
                                    updateDetail.ModifiedById = User.UserId;
                                    erp.SaveChanges();
                                    throw new MellatecException("已有出库单的包裹，请到出库单修改目标仓！");
                                }
                                stockIn.TargetWarehouseId = newWarehouseId;
                                stockIn.ModifiedById = User.UserId;
                                stockIn.ModifiedByName = User.NativeName;
                                stockIn.ModifiedOn = DateTime.UtcNow.AddHours(8);
                            }
                        }
                        package.TargetWarehouseId = newWarehouseId;
                        package.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        package.ModifiedById = User.UserId;
                    }

                    // 更新记录状态
                    updateDetail.NewWarehouseId = newWarehouseId;
                    // Every change made above, on either path, stays pending until the single
                    // SaveChanges call below, which writes them together with this request row.
                    updateDetail.ProcessStatus = 3;
                    updateDetail.ModifiedOn = DateTime.UtcNow.AddHours(8);
                    updateDetail.ModifiedByName = User.NativeName;
                    updateDetail.ModifiedById = User.UserId;

                    // A save that writes zero rows is reported as a failure, not as success.
                    if (erp.SaveChanges() <= 0)
                    {
                        throw new MellatecException("操作失败");
                    }
                    msg.Show("目标仓库修改成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // The exception message is also written to the server trace at Info level.
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            string url = "../SignBox/PlatformSummaryList.aspx";
            // Passing false lets the current request finish normally instead of being ended at
            // once.
            Response.Redirect(url, false);
        }
    }
}
