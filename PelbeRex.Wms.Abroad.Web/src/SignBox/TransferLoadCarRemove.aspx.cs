/*
 * Handles a web page that reverses a transfer scan: the operator enters a number, and the click
 * handler works out which business record it names. It tries several tables in a fixed order, and
 * the first match wins. The matched record's unique id goes to DataBasicCheck, which soft-deletes
 * that record's active transfer detail rows and resets the related sign records. It also deletes a
 * transfer main record once that record has no other active details. All of this is staged on one
 * ErpEntities context and written by the single SaveChanges call at the end of the handler, so any
 * exception leaves nothing saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Utilities;
using Mellatec.Web;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects;
using ObjectDeletionStateCode = Mellatec.Api.DeletionStateCode;
namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLoadCarRemove : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The title is set on every request, postbacks included; only the first load
                // clears the input and gives it focus.
                ptTitle.Title = GetText("中转扫描移除功能");
                if (!IsPostBack)
                {
                    this.txtOrderNo.Text = string.Empty;
                    this.txtOrderNo.Focus();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        //中转扫描移除
        protected void btnLoadCar_Click(object sender, EventArgs e)
        {

            try
            {
                this.AvoidRefresh();

                // The number is trimmed here, so surrounding spaces never affect any of the
                // lookups below.
                var orderNo = txtOrderNo.Text.Trim();

                bool isLast = false;
                if (string.IsNullOrEmpty(orderNo))
                {
                    throw new MellatecException(GetText(1, 245, TextType.错误));

                }

                // An empty reason is allowed; only a reason longer than 200 characters after
                // trimming is rejected, before any database work.
                if (!string.IsNullOrEmpty(txtRemoveReason.Text.Trim()) && txtRemoveReason.Text.Trim().Length > 200)
                {
                    throw new MellatecException("'移除原因'长度不能超过200个字符");
                }
                using (var db = new ErpEntities())
                {
                    #region --check--
                    //1.在StockOutCollectBox查询
                    var collectBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == orderNo && p.DeletionStateCode == 0);
                    // The lookup order is collect box, stock-in print box detail, untargeted
                    // stock-out box, transnational express order, business express split number,
                    // and finally a TypeId 16 collect record; a later source is tried only when
                    // every earlier one found nothing.
                    if (collectBox != null)
                    {
                        DataBasicCheck(db, orderNo, collectBox.UniqueId, ref isLast);
                    }
                    else
                    {
                        // This matches either the print box number or the print collect number,
                        // and it has no deletion-state filter, unlike the other lookups.
                        var stockInBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == orderNo || p.PrintCollectNo == orderNo);
                        //2.调用合箱明细找到最原始collect或发运单并进行移除
                        if (stockInBox != null)
                        {
                            // A stock-in box match only goes ahead when a stock-out box with the
                            // same serial has a non-null target warehouse; otherwise the handler
                            // stops with an error before anything is changed.
                            var boxResult = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == stockInBox.BoxSerialNo && p.TargetWarehouseId != null) ?? throw new MellatecException("仓库名称和发货地不要相同");
                            DataBasicCheck(db, orderNo, stockInBox.UniqueId, ref isLast);

                        }
                        else//支持没有经过合包且没有路由的包裹直接移除
                        {
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == orderNo && p.TargetWarehouseId == null && p.DeletionStateCode == 0);
                            if (box != null)//可能为快递单号
                            {
                                DataBasicCheck(db, orderNo, box.UniqueId, ref isLast);
                                // Only in the untargeted-box branch is the box's in-stock status
                                // changed, and only when it is exactly 8.
                                if (box.InStockStatusId == 8)
                                {
                                    box.InStockStatusId = 5;
                                }
                            }
                            else
                            {
                                var exOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.DeletionStateCode == 0);//下出库单时以快递单号为键的明是DocumentNo存储的是 导入模板中的 RecipientsCode 清关单号
                                if (exOrder != null)
                                {
                                    DataBasicCheck(db, orderNo, exOrder.UniqueId, ref isLast);
                                    // Only the first operation record for this transnational id is
                                    // deleted, and only if one exists.
                                    var order = db.TransnationalOrderOperationRecords.FirstOrDefault(p => p.TransnationalId == exOrder.TransnationalId);
                                    if (order != null)
                                        db.TransnationalOrderOperationRecords.DeleteObject(order);
                                    if (exOrder.PickUpTypeId == 1)//自下订单，已配伙伴，待提货
                                    {
                                        exOrder.StatuId = 11;
                                    }
                                    else if (exOrder.PickUpTypeId == 5)//伙伴上门 标签打印，待提货
                                    {
                                        exOrder.StatuId = 14;
                                    }
                                    // This check runs after the pickup-type step, so it overrides
                                    // that step. For example, pickup type 1 sets 11, but if the
                                    // order's warehouse is the user's working warehouse and
                                    // ServiceTypeId is 1, it ends at 33.
                                    if (exOrder.WarehouseId == User.WorkingWarehouseId)
                                    {
                                        if (exOrder.ServiceTypeId != null && exOrder.ServiceTypeId == 1)//筛查件-工作站筛查站，中转扫描，待缴费
                                        {
                                            exOrder.StatuId = 33;
                                        }
                                        else//贸易类单件 - 提货站提货站，中转扫描， 待发货
                                        {
                                            exOrder.StatuId = 37;
                                        }
                                    }
                                }
                                else
                                {
                                    //上个版中转扫描时如果输入订单的包裹结果将订单后面的序号去掉
                                    var inputOrderNo = orderNo;
                                    // For an input like "AB123-2", the express lookup uses
                                    // "AB123", while the split-number lookup still uses the full
                                    // "AB123-2". Input without a hyphen is left as it is.
                                    if (orderNo.Contains("-"))
                                    {
                                        orderNo = orderNo.Split('-')[0];
                                    }
                                    //信件（快递）中转扫描

                                    var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == orderNo);
                                    if (express != null)//可能为快递单号
                                    {
                                        var spiltNo = db.BusinessExpressSplitNoes.FirstOrDefault(m => m.ExpressId == express.ExpressId && m.SplitNo == inputOrderNo) ?? throw new MellatecException("当前记录" + inputOrderNo + "未找到，操作失败！");
                                        DataBasicCheck(db, orderNo, spiltNo.Id, ref isLast);
                                        // The full input is restored so the success message shows
                                        // what was typed. In the collect-record branch below, the
                                        // shortened number stays in orderNo and is what the
                                        // message shows.
                                        orderNo = inputOrderNo;
                                    }
                                    else
                                    {
                                        var collectRecord = db.StockOutCollect2AbroadCardRecords.FirstOrDefault(p => (p.MergeNO == orderNo || p.BusinessNo == orderNo) && p.DeletionStateCode == 0 && p.TypeId == 16);
                                        if (collectRecord == null)
                                            throw new MellatecException(GetText(1, 245, TextType.错误));
                                        // This last source requires TypeId 16; when it also
                                        // misses, the same "not found" error as for an empty input
                                        // is raised.
                                        DataBasicCheck(db, orderNo, collectRecord.CollectUniqueId, ref isLast);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    // Every change staged by DataBasicCheck and the branches above is written here
                    // in one call. A result of zero is reported as a failure.
                    if (db.SaveChanges() > 0)

                    {
                        this.msg.Show(string.Concat("【" + orderNo + "】移除操作成功", isLast ? ";当前是最后一条明细，对应中转单已删除" : string.Empty), Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                        txtOrderNo.Text = string.Empty;
                        txtOrderNo.Focus();
                    }
                    else
                    {
                        throw new MellatecException("操作失败");
                    }
                }

            }
            catch (MellatecException ex)
            {
                // Business errors are shown as a plain message; any other exception goes to
                // ShowException.
                this.msg.Show(ex.Message);
            }
            catch (Exception ex)
            {

                this.msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 移除明细
        /// </summary>
        /// <param name="db"></param>
        /// <param name="orderNo"></param>
        /// <param name="businessUniqueId"></param>
        /// <returns></returns>
        private IReadOnlyList<StockOutCollect2AbroadCardRecords> DataBasicCheck(ErpEntities db, string orderNo, Guid businessUniqueId, ref bool isLast)
        {
            // The result is built from active detail rows whose CollectUniqueId equals the id
            // passed in. A single id can own several rows, and each one is processed in the loop
            // below.
            var details = db.StockOutCollect2AbroadCardRecords.Where(p => p.CollectUniqueId == businessUniqueId && p.DeletionStateCode == ((byte)ObjectDeletionStateCode.Normal)).ToList();
            if (details == null || details.Count == 0)
            {
                // When no active row exists, the record was never transferred or was already
                // removed, so a repeated removal stops here.
                throw new MellatecException("【" + orderNo + "】还未中转，无法移除！");
            }
            foreach (var tempDetail in details)
            {
                // A row with a parent has been merged into a package and cannot be removed alone.
                // Because the check runs row by row, changes made to earlier rows are only staged
                // and are discarded when this throws.
                if (tempDetail.ParentId != null)
                {
                    throw new MellatecException("【" + orderNo + "】已合包，无法移除！");
                }
                var tempMain = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == tempDetail.RecordId) ?? throw new MellatecException("未能找到中转单，无法移除！");
                // Main records with status 2 or 3 can only lose details when the user holds the
                // PoundDelete right.
                if (tempMain.StatuId == 2 || tempMain.StatuId == 3)
                {
                    if (!User.HasRight(MellatecAuthorizationResource.PoundDelete))
                    {
                        throw new MellatecException("【" + orderNo + "】所在中转单已发货且无特殊删除权限，无法移除！");
                    }
                }
                // This counts the main record's other active details straight from the database,
                // leaving out those for this id. If the main record has one detail for this id and
                // one for another, the count is 1 and the main record stays; with only this id's
                // detail, the count is 0 and the main record is deleted.
                if (db.StockOutCollect2AbroadCardRecords.Count(m => m.RecordId == tempMain.UniqueId && m.DeletionStateCode == (byte)ObjectDeletionStateCode.Normal && m.CollectUniqueId != businessUniqueId) == 0)
                {
                    // isLast is passed by reference and is never reset here, so it stays true if
                    // any main record in this call was deleted.
                    isLast = true;
                    db.AbroadStockOutCardRecords.DeleteObject(tempMain);//修改明细关联主单ID为空，如果没有明细就只有主单关联表头
                }
                //---海关扫描记录
                var tempDate = DateTime.Now;

                // Only the first active sign record for the collect id is reset; a missing sign
                // record is skipped without error.
                var tempTransferSignRecord = db.TransferSignRecords.FirstOrDefault(p => !p.DeletionStateCode && p.BusinessUniqueId == tempDetail.CollectUniqueId);

                if (tempTransferSignRecord != null)
                {
                    tempTransferSignRecord.StatusEnumValue = 0;
                    tempTransferSignRecord.LastModifiedOn = tempDate;
                    tempTransferSignRecord.LastModifiedByName = User.NativeName;
                    tempTransferSignRecord.LastModifiedById = User.UserId;

                    // Business type 16 also resets the child sign records whose merge parent is
                    // this record's business id, limited to car type 5. All of them share the same
                    // timestamp and user.
                    if (tempTransferSignRecord.BusinessEnumValue == 16)
                    {
                        var MergeTransferSignRecord = db.TransferSignRecords.Where(m => m.MergeParentUniqueId == tempTransferSignRecord.BusinessUniqueId && !m.DeletionStateCode && m.CarTypeEnumValue == 5).ToList();
                        //各个子中转单签退
                        MergeTransferSignRecord.ForEach(M =>
                        {
                            M.StatusEnumValue = 0;
                            M.LastModifiedOn = tempDate;
                            M.LastModifiedByName = User.NativeName;
                            M.LastModifiedById = User.UserId;
                        });
                    }
                }
                // An existing business number is kept; the entered number only fills an empty one.
                tempDetail.BusinessNo = tempDetail.BusinessNo ?? orderNo;
                tempDetail.RemoveReason = txtRemoveReason.Text.Trim() ?? null;
                // The row is soft-deleted by marking its deletion state, so it drops out of the
                // Normal-state queries above on later removals.
                tempDetail.DeletionStateCode = ((byte)ObjectDeletionStateCode.Deleted);
                tempDetail.ModifiedOn = tempDate;
                tempDetail.ModifiedByName = User.NativeName;
                tempDetail.ModifiedById = User.UserId;
            }
            return details;
        }

        protected void btnRemoveList_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing false lets the request finish without aborting the thread, so the catch
                // blocks are not reached by the redirect itself.
                Response.Redirect("TransferDetailRemove.aspx", false);
            }
            catch (MellatecException ex)
            {
                this.msg.Show(ex.Message);
            }
            catch (Exception ex)
            {

                this.msg.ShowException(ex);

            }
        }

    }
}
