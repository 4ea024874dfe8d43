/*
 * Lets a user set a new target warehouse for a batch of records whose ids arrive as a
 * comma-separated `uniqueIds` query value. Page_Load parses those ids into `_uniqueIdList` on
 * every request. On first load it also fills the warehouse dropdown and shows the matching order
 * numbers. `btnUpdate_Click` walks the same list and copies the chosen warehouse id to the related
 * entities, by one path for stock-out orders (OrderType 2) and another for transport packages
 * (OrderType 1). Records that cannot be changed are marked with status 3 and a reason, and all
 * edits are committed by one SaveChanges at the end.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Utils;
using Mellatec.Trace;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class UpdateTargetWarehouseBatch : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Filled anew on each request, postbacks included, because instance fields do not outlive
        /// a request and the click handler reads this list.
        /// </summary>
        List<Guid> _uniqueIdList;
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.pgTitle.Title = GetText("批量修改目标仓");
                this.btnUpdate.Text = GetText("确认修改");
                PageId = new Guid("{6B67CA04-93F0-42D8-BF14-A284EF5E853B}");
                // When `uniqueIds` is missing the method returns before the list is parsed or the
                // controls are bound.
                if (string.IsNullOrEmpty(Request.QueryString["uniqueIds"]))
                {
                    this.msg.Show("参数错误，缺少uniqueIds", MessageBox.Style.Error);
                    return;
                }
                // For example "id1,id2" gives two Guids; a malformed or empty segment makes
                // Guid.Parse throw, and the catch below reports it.
                _uniqueIdList = Request.QueryString["uniqueIds"].Split(',').Select(m => Guid.Parse(m)).ToList();

                // Binding only on first load lets a postback keep the user's dropdown choice
                // instead of resetting it to the placeholder.
                if (!this.IsPostBack)
                {
                    BindWarehouseList();
                    BindOrderInfo();
                }
            }
            catch (Exception ex)
            {
                // Hiding the button stops the update from being submitted after a failed load.
                this.btnUpdate.Visible = false;
                this.msg.ShowException(ex);
            }
        }

        private void BindOrderInfo()
        {
            using (ErpEntities ctx = new ErpEntities())
            {
                var records = ctx.PlatformUpdateTagetWarehouses.Where(x => _uniqueIdList.Contains(x.UniqueId)).ToList();
                // ToList returns an empty list rather than null when nothing matches, so the count
                // test is the check that matters; the exception reaches Page_Load's catch.
                if (records == null || records.Count <= 0)
                {
                    throw new MellatecException("未找到记录！");
                }
                // For example, records with OrderNo "A1" and "B2" display as "A1,B2".
                this.lblOrderNo.Text = string.Join(",", records.Select(m => m.OrderNo));
            }
        }
        /// <summary>
        /// 绑定仓库列表
        /// </summary>
        private void BindWarehouseList()
        {
            var storageWarehouse = StorageBind.GetExpressAllTargetWare(null, User.Language); //查询可目标仓
            // The placeholder row has WarehouseId 0, which btnUpdate_Click rejects as "no
            // selection".
            storageWarehouse.Insert(0, new Mellatec.Api.Domain.Warehouse() { WarehouseId = 0, WarehouseName = GetText("请选择") });
            this.ddlTargetWarehouse.DataSource = storageWarehouse;
            this.ddlTargetWarehouse.DataTextField = "WarehouseFullName";
            this.ddlTargetWarehouse.DataValueField = "WarehouseId";
            this.ddlTargetWarehouse.DataBind();
            this.ddlTargetWarehouse.SelectedIndex = 0;
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.ddlTargetWarehouse.SelectedValue))
                {
                    this.msg.Show("请选择新的目标仓库", MessageBox.Style.Warning);
                    return;
                }
                // The dropdown values come from WarehouseId, so they parse as integers.
                var warehouseId = int.Parse(this.ddlTargetWarehouse.SelectedValue);
                if (warehouseId == 0)
                {
                    this.msg.Show("请选择新的目标仓库", MessageBox.Style.Warning);
                    return;
                }
                // Collects one line per blocked record; these lines are appended to the final
                // success message.
                StringBuilder failstr = new StringBuilder();
                using (ErpEntities ctx = new ErpEntities())
                {
                    // Captured once so the records and their parent order or package share one
                    // timestamp. The other ModifiedOn values use UTC plus a fixed eight hours
                    // instead.
                    DateTime now = DateTime.Now;
                    foreach (var only in _uniqueIdList)
                    {
                        // A missing record throws out of the loop before SaveChanges, so no edit
                        // from the batch is saved.
                        var recort = ctx.PlatformUpdateTagetWarehouses.FirstOrDefault(x => x.UniqueId == only) ?? throw new MellatecException("未找到记录！");

                        #region 出库单的修改

                        // Only types 2 and 1 have branches; a record of any other type skips both
                        // and is still marked processed below.
                        if (recort.OrderType == 2)
                        {
                            //出库单
                            var stockOut = ctx.StockOutOrders.FirstOrDefault(s => s.StockOutSerialNo == recort.OrderNo) ?? throw new MellatecException("出库单不存在");
                            // These are the stock-in orders (inbound parcels) that belong to this
                            // stock-out order.
                            var stockInlist = ctx.StockInOrders.Where(s => s.StockOutOrderId == stockOut.StockOutOrderId).ToList();
                            //判断是否有装箱,包含包裹和转运包裹
                            var boxids = stockInlist.Where(x => x.BoxId.HasValue).Select(x => x.BoxId).Distinct().ToList(); //包裹箱子
                            // A box counts as packed once it has a TargetWarehouseId; one such box
                            // blocks the whole order.
                            var boxlist = ctx.StockOutBoxes.Where(x => boxids.Contains(x.BoxId) && x.TargetWarehouseId != null).ToList();
                            // A blocked order gets status 3 and has its reason stored after the
                            // user name, and `continue` skips the success marking below. It is
                            // still saved, because its entity was changed.
                            if (boxlist != null && boxlist.Count > 0)
                            {
                                //有装箱,失败返回
                                recort.ProcessStatus = 3;
                                recort.ModifiedOn = DateTime.UtcNow.AddHours(8);
                                recort.ModifiedByName = $"{User.NativeName}(包裹已装箱,暂不允许修改)";
                                recort.ModifiedById = User.UserId;
                                failstr.AppendLine($"{recort.OrderNo}存在包裹已装箱，暂不允许修改目标仓");
                                continue;
                            }

                            //没有装箱,正常修改
                            var inIds = stockInlist.Select(x => x.ExpressOrderId).Distinct().ToList();
                            // These queries follow stock-in orders to express orders, then to
                            // express numbers, then to transport packages, since packages are
                            // matched by ExpressNo and not by id.
                            var expressinlist = ctx.ExpressOrders.Where(p => inIds.Contains(p.ExpressOrderId)).ToList();
                            var expressnos = expressinlist.Select(x => x.ExpressNo).Distinct().ToList();
                            var packageinlist = ctx.TransportPackages.Where(p => expressnos.Contains(p.ExpressNo)).ToList();

                            //出库转运包裹
                            foreach (var minfo in stockInlist)
                            {
                                // Each linked stock-in order takes the new warehouse.
                                minfo.TargetWarehouseId = warehouseId;
                                minfo.ModifiedById = User.UserId;
                                minfo.ModifiedByName = User.NativeName;
                                minfo.ModifiedOn = DateTime.UtcNow.AddHours(8);
                            }

                            //出库包裹
                            foreach (var pinfo in packageinlist)
                            {
                                // Each package found through the express numbers is updated in the
                                // same way.
                                pinfo.TargetWarehouseId = warehouseId;
                                pinfo.ModifiedById = User.UserId;
                                pinfo.ModifiedByName = User.NativeName;
                                pinfo.ModifiedOn = DateTime.UtcNow.AddHours(8);
                            }

                            // The stock-out order itself is updated last, using the shared `now`
                            // timestamp.
                            stockOut.TargetWarehouseId = warehouseId; //出库单
                            stockOut.ModifiedOn = now;
                            stockOut.ModifiedById = User.UserId;
                        }
                        #endregion

                        #region 转运包裹修改
                        else if (recort.OrderType == 1)
                        {
                            //转运包裹
                            var package = ctx.TransportPackages.FirstOrDefault(p => p.ExpressNo == recort.OrderNo) ?? throw new MellatecException("转运包裹不存在");

                            //是否有到货入库记录
                            var expressOrder = ctx.ExpressOrders.FirstOrDefault(p => p.ExpressNo == package.ExpressNo);
                            // With no express order there is no arrival record, so only the
                            // package itself is changed.
                            if (expressOrder != null)
                            {
                                // Only the first stock-in order for the express order is checked
                                // and updated.
                                var stockin = ctx.StockInOrders.FirstOrDefault(x => x.ExpressOrderId == expressOrder.ExpressOrderId);
                                // A stock-in order already tied to a stock-out order blocks the
                                // change. Such a parcel has to be changed through its stock-out
                                // order.
                                if (stockin != null)
                                {
                                    //出库包裹不允许修改
                                    if (stockin.StockOutOrderId.HasValue)
                                    {
                                        recort.ProcessStatus = 3;
                                        recort.ModifiedOn = DateTime.UtcNow.AddHours(8);
                                        recort.ModifiedByName = $"{User.NativeName}(包裹已有出库单,到出库单修改)";
                                        recort.ModifiedById = User.UserId;
                                        failstr.AppendLine($"{recort.OrderNo}已有出库单的包裹，请到出库单修改目标仓");
                                        continue;
                                    }
                                    // Unlinked stock-in orders follow the package to the new
                                    // warehouse.
                                    stockin.TargetWarehouseId = warehouseId; //出库转运包裹
                                    stockin.ModifiedById = User.UserId;
                                    stockin.ModifiedByName = User.NativeName;
                                    stockin.ModifiedOn = DateTime.UtcNow.AddHours(8);
                                }
                            }

                            //出库包裹
                            package.TargetWarehouseId = warehouseId;
                            package.ModifiedOn = now;
                            package.ModifiedById = User.UserId;
                        }
                        #endregion

                        // Reached only by records that were not blocked. Status 2 here, against 3
                        // for blocked ones, records the outcome per record.
                        recort.NewWarehouseId = warehouseId;
                        recort.ProcessStatus = 2;
                        recort.ModifiedOn = now;
                        recort.ModifiedByName = User.NativeName;
                        recort.ModifiedById = User.UserId;
                    }

                    // SaveChanges returns the number of rows written. Zero means nothing changed,
                    // which is reported as a failure.
                    if (ctx.SaveChanges() > 0)
                    {
                        // The message still says success when some records were blocked; their
                        // reasons follow after the colon.
                        this.msg.Show($"目标仓库批量修改成功:{failstr.ToString()}", MessageBox.Style.Success);
                    }
                    else
                    {
                        throw new MellatecException($"操作失败");
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
                // Only the exception message is logged, not its stack trace.
                ServerSide.Instance.Info(ex.Message);
            }
        }
    }
}
