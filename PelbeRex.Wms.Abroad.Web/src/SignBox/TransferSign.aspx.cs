/*
 * Turns scanned numbers into pending transfer-sign records for the storage picked in a drop-down,
 * then turns those records into load-car records. A scan in btnSign_Click tries each kind of
 * number in turn: collect code, printed box or collect number, box serial, express order number,
 * then local express number. For the kind that matches, BaseCheck or GetCarType picks a car type
 * and target storage from the storage-ability table, and GetTargetWarehouse derives the target
 * warehouse. AddTransferSignRecord then queues the row, and a single SaveChanges at the end
 * commits it. btnAutoCreate_Click later gathers the pending rows for the storage, groups them into
 * load-car records, marks them confirmed and may publish a RabbitMQ message. The chosen storage is
 * kept in a cookie, and the share choice in rblIsShare is stored on new rows and also controls
 * which rows are gathered.
 */
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using Loda.Framework.Rabbit;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Enums.BasicEtoEnums;
using Mellatec.Api.Eto;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.Pages;
using MessageBox = Mellatec.Web.UI.WebControls.MessageBox;
using AbroadStockOutBoxesCardStatusEnums = Mellatec.Api.Enums.AbroadLoadCarStatus;
using ExportService = Mellatec.Api.ServiceTypeEnum;
using OperationTypeEnums = PelbeRex.Wms.Core.StockOutBoxOperationRecordType;
using Status = Mellatec.Api.Enums.TransferSignRecordStatus;
using StoragesMapAbilityEnums = Mellatec.Api.Enums.StorageAbilityEnum;
using TransnationalExpressOrderStatusEnums = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;
using WarehouseTypeEnums = Mellatec.Api.Enums.WarehouseType;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 发货签收(待中转/移库)
    /// </summary>
    public partial class TransferSign : MemberPage
    {
        private PublicMethod method = new PublicMethod();

        /// <summary>
        /// Provides the duplicate checks on existing transfer-sign records, by business id and by
        /// collect id, used during scanning.
        /// </summary>
        CalculateCollectBoxFreightAsync collectService = new CalculateCollectBoxFreightAsync();
        /// <summary>
        /// Recomputed on every request from right 130 in Page_Load.
        /// </summary>
        private bool isSuperUser;
        /// <summary>
        /// Cookie name under which the last chosen storage id is remembered between visits.
        /// </summary>
        private const string storageKey = "TransferSignStorageID";
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The page needs right 126. Holders of right 130 get the auto-create button
                // hidden.
                CheckRight(126);
                isSuperUser = User.HasRight(130);
                AutoCreate.Visible = !isSuperUser;
                ptTitle.Title = GetText("发货确认(待中转/移库)");
                AutoCreate.Text = GetText("生成中转/移库记录");

                // Setup runs only on the first request; postbacks keep the drop-down and text box
                // state from view state.
                if (!IsPostBack)
                {
                    txtOrderNo.Text = "";
                    txtOrderNo.Focus();
                    BindCurrenctWareStorage();

                    DataBind(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定当前仓库库区列表
        /// </summary>
        private void BindCurrenctWareStorage()
        {
            // A working warehouse id of 0 falls back to warehouse 6 when loading the storage list.
            var wareId = User.WorkingWarehouseId == 0 ? 6 : User.WorkingWarehouseId.Value;
            var dt = method.GetAbroadCurrentWarehouseStroage(wareId, User.Language);

            ddlStorageId.DataSource = dt;
            ddlStorageId.DataTextField = "WareStorage";
            ddlStorageId.DataValueField = "StorageId";
            ddlStorageId.DataBind();
            // The remembered storage is restored only if it is still in the freshly bound list.
            // Otherwise the list keeps its default first item.
            var storageId = Request.Cookies.Get(storageKey)?.Value;
            if (!string.IsNullOrEmpty(storageId) && ddlStorageId.Items.FindByValue(storageId) != null)
            {
                ddlStorageId.SelectedValue = storageId;
            }
            if (!IsPostBack)
            {
                // Writes the cookie on first load so the current selection is remembered even if
                // the user never changes it.
                var makeDefaultHttpCookieById = new HttpCookie(storageKey, ddlStorageId.SelectedValue);
                Response.Cookies.Add(makeDefaultHttpCookieById);
            }
        }

        /// <summary>
        /// Reloads the first page after the storage changes. The cookie is updated only for a
        /// non-empty selection, so an empty one leaves the previous value remembered.
        /// </summary>
        protected void ddlStorageId_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBind(0);
            if (!string.IsNullOrEmpty(ddlStorageId.SelectedValue))
            {
                var makeDefaultHttpCookieById = new HttpCookie(storageKey, ddlStorageId.SelectedValue);
                Response.Cookies.Add(makeDefaultHttpCookieById);
            }
        }

        /// <summary>
        /// Binds the page the pager moved to, keeping the same page size.
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            DataBind(Pager1.PageIndex);
        }

        /// <summary>
        /// Loads one page of rows and the total count through GetList's out parameter. It binds the
        /// repeater, pager and count label, then sets the share radio list from the rows shown.
        /// </summary>
        private void DataBind(int pageIndex)
        {
            try
            {
                var totalRecords = 0;
                var dt = GetList(pageIndex, Pager1.PageSize, out totalRecords);
                rptList.DataSource = dt;
                rptList.DataBind();
                Pager1.TotalRecords = totalRecords;
                txtCurrentNum.Text = totalRecords.ToString();

                // Only the rows on the current page are checked. If any of them was created by
                // this user, the share choice is locked so it stays the same while those rows are
                // pending.
                if (dt.Any(m => m.CreatedById == User.UserId))
                {
                    rblIsShare.Enabled = false;
                }
                else
                {
                    rblIsShare.Enabled = true;
                }

                if (totalRecords == 0)
                {
                    // With nothing listed, the share choice is cleared. btnSign_Click then refuses
                    // to scan until one is picked again.
                    rblIsShare.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator rows have no buttons, so only data rows are
                // touched.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    var lbnRemove = e.Item.FindControl("lbnRemove") as LinkButton;
                    lbnRemove.Text = GetText("移除");
                    // The remove link shows only for holders of right 127.
                    lbnRemove.Visible = User.HasRight(127);
                    var lbnMergeDetail = e.Item.FindControl("lbnMergeDetail") as LinkButton;
                    lbnMergeDetail.Visible = false;

                    var data = e.Item.DataItem as DataSourceDto;
                    // The merge-detail link appears only for rows whose business type is Merge.
                    if (null != data && data.BusinessEnumValue == (int)TransferSignEnum.Merge)
                    {
                        lbnMergeDetail.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The argument is parsed as a Guid before the command is checked, so a non-Guid
                // argument fails for both commands and reaches the general exception handler.
                var id = e.CommandArgument.ToString(); var uniqueId = Guid.Parse(id);
                switch (e.CommandName)
                {
                    case "remove":
                        var tempDate = DateTime.Now;
                        using (var db = new ErpEntities())
                        {
                            // Only a record that is not already soft-deleted can be removed.
                            // Removing one twice reports that the record was not found.
                            var tempTransferSignRecord = db.TransferSignRecords.FirstOrDefault(p => !p.DeletionStateCode && p.UniqueId == uniqueId) ?? throw (new MellatecException(GetText("未找到记录")));
                            tempTransferSignRecord.DeletionStateCode = true;
                            tempTransferSignRecord.LastModifiedOn = tempDate;
                            tempTransferSignRecord.LastModifiedByName = User.NativeName;
                            tempTransferSignRecord.LastModifiedById = User.UserId;
                            // A Merge record also soft-deletes its child records, found through
                            // MergeParentUniqueId matching the parent's BusinessUniqueId, with the
                            // same timestamp and user.
                            if (tempTransferSignRecord.BusinessEnumValue == (int)TransferSignEnum.Merge)
                            {
                                var lists = db.TransferSignRecords.Where(m => !m.DeletionStateCode && m.MergeParentUniqueId == tempTransferSignRecord.BusinessUniqueId).ToList();
                                lists.ForEach(M =>
                                {
                                    M.DeletionStateCode = true;
                                    M.LastModifiedOn = tempDate;
                                    M.LastModifiedByName = User.NativeName;
                                    M.LastModifiedById = User.UserId;
                                });
                            }
                            // Zero affected rows is treated as failure. Deleting a single parent
                            // normally affects at least one row.
                            if (db.SaveChanges() <= 0)
                            {
                                throw (new MellatecException(GetText("操作失败")));
                            }
                            msg.Show(GetText("移除成功"), MessageBox.Style.Ok);
                            DataBind(0);
                        }
                        break;
                    case "mergeDetail":
                        // Passing false to Redirect lets the request finish without aborting the
                        // thread, so the catch blocks below are not triggered by the redirect.
                        Response.Redirect("TransferMergeDetail.aspx?detailId=" + id, false);
                        break;
                }
            }
            catch (MellatecException yx)
            {
                // Business exceptions show only their message; anything else goes through
                // ShowException.
                msg.Show(yx.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Validates the scan, resolves the number against each source in order, and queues
        /// transfer-sign rows plus related status changes on one context. Nothing is saved until
        /// the single SaveChanges at the end, so any exception before that discards the queued
        /// changes. The one exception is the abnormal record that BaseCheck saves itself.
        /// </summary>
        protected void btnSign_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                var businessNo = txtOrderNo.Text.Trim();
                // Checks run in this order: number, then storage, then share choice. The first one
                // missing is the one reported.
                if (string.IsNullOrEmpty(businessNo))
                {
                    throw new MellatecException(100, 245, 5, User.Language);
                }
                if (string.IsNullOrEmpty(ddlStorageId.SelectedValue))
                {
                    throw new MellatecException("签收库区不能为空");
                }
                if (rblIsShare.SelectedValue == "")
                {
                    throw new MellatecException("请勾选是否共享");
                }

                using (var db = new ErpEntities())
                {
                    // The storage value is a long id. Its Storages row gives the warehouse
                    // recorded as the sign warehouse.
                    var signStorageId = long.Parse(ddlStorageId.SelectedValue);
                    var tempStock = db.Storages.FirstOrDefault(p => p.StorageId == signStorageId) ?? throw (new MellatecException(100, 245, 6, User.Language));
                    var signWarehouseId = tempStock.WarehouseId;
                    long targetStorageId = 0;
                    //先判断是不是集包码
                    var tempCollectBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == businessNo);
                    // 本地集包
                    if (tempCollectBox != null)
                    {
                        // Collect-code path: the collect's own UniqueId is both the business id
                        // and the collect id checked for a receive record.
                        var tempCarType = BaseCheck(db, TransferSignEnum.StockOutCollectBox, tempCollectBox.UniqueId, businessNo, tempCollectBox.UniqueId, signWarehouseId, tempCollectBox.TargetWarehouseId, out targetStorageId);

                        var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType, targetStorageId);
                        // GetTargetWarehouse overrides the warehouse when it returns a value.
                        // Otherwise the collect's TargetWarehouseId is used, and it must have a
                        // value here.
                        var finaltempTargetWarehouse = tempTargetWarehouse != null ? tempTargetWarehouse.Value : tempCollectBox.TargetWarehouseId.Value;

                        AddTransferSignRecord(db, businessNo, tempCollectBox.UniqueId, TransferSignEnum.StockOutCollectBox, signWarehouseId, signStorageId, finaltempTargetWarehouse, targetStorageId, tempCollectBox.UniqueId, false, tempCarType);
                    }
                    else
                    {
                        //再尝试匹配外发箱号  本地箱子
                        var priBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == businessNo || p.PrintCollectNo == businessNo);
                        if (priBox != null)
                        {
                            // A printed box or collect number maps to a box serial, and only boxes
                            // that already have a target warehouse qualify. Otherwise error code
                            // 11 is raised.
                            var tempBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == priBox.BoxSerialNo && p.TargetWarehouseId.HasValue) ?? throw (new MellatecException(100, 245, 11, User.Language));

                            // The business id is the printed-detail row, while the receive-record
                            // and collect checks use the box's CollectUniqueId, which must have a
                            // value.
                            var tempCarType = BaseCheck(db, TransferSignEnum.StockOutCollectBox_ByBox, priBox.UniqueId, businessNo, tempBox.CollectUniqueId.Value, signWarehouseId, tempBox.TargetWarehouseId, out targetStorageId);

                            var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType, targetStorageId);
                            var finaltempTargetWarehouse = tempTargetWarehouse != null ? tempTargetWarehouse.Value : tempBox.TargetWarehouseId.Value;

                            AddTransferSignRecord(db, businessNo, priBox.UniqueId, TransferSignEnum.StockOutCollectBox_ByBox, signWarehouseId, signStorageId, finaltempTargetWarehouse, targetStorageId, tempBox.CollectUniqueId, false, tempCarType);
                        }
                        else
                        {
                            // Only boxes without a target warehouse reach this path, so its
                            // fallback target is the box's own WarehouseId rather than a target
                            // warehouse.
                            var tempBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == businessNo && !p.TargetWarehouseId.HasValue);
                            if (tempBox != null)
                            {
                                var tempCarType = BaseCheck(db, TransferSignEnum.StockOutBox, tempBox.UniqueId, businessNo, tempBox.CollectUniqueId.Value, signWarehouseId, tempBox.WarehouseId, out targetStorageId);

                                var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType, targetStorageId);
                                var finaltempTargetWarehouse = tempTargetWarehouse != null ? tempTargetWarehouse.Value : tempBox.WarehouseId;

                                AddTransferSignRecord(db, businessNo, tempBox.UniqueId, TransferSignEnum.StockOutBox, signWarehouseId, signStorageId, finaltempTargetWarehouse, targetStorageId, tempBox.CollectUniqueId, false, tempCarType);

                                // The status change from 5 to 8 is a tracked change and is
                                // committed by the same SaveChanges as the new record.
                                if (tempBox.InStockStatusId == 5)
                                {
                                    tempBox.InStockStatusId = 8;
                                }
                            }
                            else
                            {
                                //尝试匹配箱子运单号
                                var limiteDate = DateTime.Now.AddMonths(-6);
                                // Express orders are matched only if created within the last six
                                // months and of service type SeaLocal.
                                var exOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == businessNo && p.CreatedOn >= limiteDate && p.ServiceTypeId == (byte)ExportService.SeaLocal);
                                if (exOrder != null)
                                {
                                    if (!exOrder.TargetWarehouseId.HasValue)
                                    {
                                        throw (new MellatecException(100, 245, 16, User.Language));
                                    }

                                    if (!exOrder.ServiceTypeId.HasValue)
                                    {
                                        throw (new MellatecException(100, 245, 17, User.Language));
                                    }
                                    // Customer freight above zero with no payment time blocks the
                                    // scan.
                                    if (exOrder.ShouldCustomerAbroadFreight > 0 && !exOrder.PayFreightOn.HasValue)
                                    {
                                        throw (new MellatecException(100, 245, 18, User.Language));
                                    }

                                    // If any box on the order has CN2TH freight owed but unpaid,
                                    // the whole order is blocked.
                                    var tempOrderItem = db.TransnationalExpressOrderItems.Join(db.StockOutBoxes, t => t.BoxId, b => b.BoxId, (t, b) => new
                                    {
                                        t,
                                        b
                                    }).Where(x => x.t.TransnationalId == exOrder.TransnationalId
                                  && x.b.ShouldIncomeCN2THFreightAmount > 0 && x.b.PayFreightOn == null).Select(x => x.b).FirstOrDefault();
                                    if (tempOrderItem != null)
                                    {
                                        throw (new MellatecException(100, 245, 19, User.Language));
                                    }

                                    // Only the first joined box is used. Its CollectUniqueId
                                    // drives the receive-record and duplicate checks for the whole
                                    // order.
                                    var tempOrderbox = db.TransnationalExpressOrderItems.Join(db.StockOutBoxes, t => t.BoxId, b => b.BoxId, (t, b) => new
                                    {
                                        t,
                                        b
                                    }).Where(x => x.t.TransnationalId == exOrder.TransnationalId
                                  ).Select(x => new { x.b.BoxId, x.b.CollectUniqueId }).FirstOrDefault();
                                    if (tempOrderbox == null)
                                    {
                                        throw new MellatecException("未能找到箱子信息");
                                    }

                                    if (!tempOrderbox.CollectUniqueId.HasValue)
                                    {
                                        throw new MellatecException("未能找到集包信息");
                                    }

                                    var tempCarType = BaseCheck(db, TransferSignEnum.StockOutBox_ByBoxNo, exOrder.UniqueId, businessNo, tempOrderbox.CollectUniqueId.Value, signWarehouseId, exOrder.TargetWarehouseId, out targetStorageId);

                                    var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType, targetStorageId);
                                    var finaltempTargetWarehouse = tempTargetWarehouse != null ? tempTargetWarehouse.Value : exOrder.TargetWarehouseId.Value;

                                    AddTransferSignRecord(db, businessNo, exOrder.UniqueId, TransferSignEnum.StockOutBox_ByBoxNo, signWarehouseId, signStorageId, finaltempTargetWarehouse, targetStorageId, tempOrderbox.CollectUniqueId, false, tempCarType);
                                    // A successful order scan also moves the order to
                                    // ShouldHandOverToCustomer and logs an operation record. Both
                                    // are committed with the transfer-sign row.
                                    exOrder.StatuId = (byte)TransnationalExpressOrderStatusEnums.ShouldHandOverToCustomer;
                                    db.TransnationalOrderOperationRecords.AddObject(new TransnationalOrderOperationRecord()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        TransnationalId = exOrder.TransnationalId,
                                        TypeId = (byte)TransnationalExpressOrderStatusEnums.ShouldHandOverToCustomer,
                                        OperationTime = DateTime.Now,
                                        OperationById = User.UserId,
                                        OperationByName = User.NativeName,
                                        Remark = "中转签收操作"
                                    });
                                }
                                else
                                {
                                    //本地件
                                    if (businessNo.Contains('-'))
                                    {
                                        // Keeps only the part before the first hyphen, for example
                                        // "AB123-2" becomes "AB123". The trimmed number is also
                                        // used in the records and the success message.
                                        businessNo = businessNo.Split('-')[0];
                                    }
                                    // Local express numbers look back only one month, a shorter
                                    // window than the six months used for express orders.
                                    limiteDate = DateTime.Now.AddMonths(-1);
                                    var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == businessNo && p.CreatedOn > limiteDate) ?? throw (new MellatecException("【" + businessNo + "】未找到当前流水"));
                                    // The express must already belong to a collect box before it
                                    // can be scanned.
                                    if (!db.Express2CollectBoxes.Any(m => m.ExpressId == express.ExpressId))
                                    {
                                        throw new MellatecException("本土单未集包，无法扫描");
                                    }
                                    var tempExpressExtend = db.BusinessExpressExtends.FirstOrDefault(p => p.ExpressId == express.ExpressId);
                                    var funTemp = tempExpressExtend?.IsDeliverGoods == true;//是否送货上门

                                    // This path calls GetCarType directly, so it skips BaseCheck's
                                    // receive-record and collect-level checks. The delivery and
                                    // special flags from the extension row steer the car type and
                                    // target storage.
                                    var tempCarType = GetCarType(long.Parse(ddlStorageId.SelectedValue), express.TargetWarehouseId.Value, out targetStorageId, funTemp, tempExpressExtend?.IsSpecial == true);
                                    //获取下一仓目标仓
                                    if (tempCarType == null)
                                    {
                                        throw new MellatecException(GetText("当前库区还未配置装车类型信息或者配置信息缺失，请联系管理员配置"));
                                    }
                                    // With delivery-to-door set, GetTargetWarehouse returns the
                                    // user's working warehouse as the target.
                                    var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType.Value, targetStorageId, funTemp);
                                    var finaltempTargetWarehouse = tempTargetWarehouse != null ? tempTargetWarehouse.Value : express.TargetWarehouseId.Value;

                                    var addedSplitCount = 0;
                                    // One record is added per split number of the express. A split
                                    // that already has a record for the same car type and target
                                    // warehouse is skipped, and the skipped ones are not counted.
                                    var tempSplitnoList = db.BusinessExpressSplitNoes.Where(m => m.ExpressId == express.ExpressId).ToList();
                                    foreach (var item in tempSplitnoList)
                                    {
                                        if (!collectService.CheckTransferSignRecordByBusinessUniqueId(db, item.Id, tempCarType.Value, finaltempTargetWarehouse))
                                        {
                                            AddTransferSignRecord(db, businessNo, item.Id, TransferSignEnum.Express, signWarehouseId, signStorageId, finaltempTargetWarehouse, targetStorageId, null, funTemp, tempCarType);
                                            addedSplitCount++;
                                        }
                                    }
                                    // If every split already has a record, nothing was added, and
                                    // the scan fails instead of saving an empty change.
                                    if (addedSplitCount <= 0)
                                    {
                                        throw new MellatecException("本土件未找到待中转的明细");
                                    }
                                }
                            }
                        }
                    }

                    // Commits everything queued above. Zero affected rows counts as failure.
                    if (db.SaveChanges() <= 0)
                    {
                        throw (new MellatecException(GetText("操作失败")));
                    }
                    msg.Show("【" + businessNo + "】" + GetText("操作成功"), MessageBox.Style.Ok);

                    // Clears and refocuses the input ready for the next scan.
                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
                    DataBind(0);
                }
            }
            catch (MellatecException yx)
            {
                msg.Show(yx.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Queues a Pending transfer-sign row on the given context without saving. The caller's
        /// SaveChanges commits it, and IsShare comes from the radio list at the moment of the call.
        /// </summary>
        private void AddTransferSignRecord(ErpEntities db, string BusinessOrderNo, Guid BusinessUniqueId, TransferSignEnum BusinessEnum, int SignWarehouseId, long SignStorageId, int? TargetWarehouseId, long? TargetStorageId = null, Guid? MappingCollectUniqueId = null, bool IsAloneCreated = false, CardType? CarTypeEnum = CardType.Transfer)
        {
            // The Abroad_LocalTransfer car type always forces target warehouse 6. For other types,
            // a null target warehouse is stored as 0.
            db.TransferSignRecords.AddObject(new TransferSignRecord()
            {
                UniqueId = Guid.NewGuid(),
                SignWarehouseId = SignWarehouseId,
                SignStorageId = SignStorageId,
                TargetStorageId = TargetStorageId,
                TargetWarehouseId = CarTypeEnum == CardType.Abroad_LocalTransfer ? 6 : (TargetWarehouseId ?? 0),
                BusinessOrderNo = BusinessOrderNo,
                BusinessUniqueId = BusinessUniqueId,
                BusinessEnumValue = (byte)BusinessEnum,
                StatusEnumValue = (byte)Status.Pending,
                IsAloneCreated = IsAloneCreated,
                MappingCollectUniqueId = MappingCollectUniqueId,
                DeletionStateCode = false,
                CreatedOn = DateTime.Now,
                CreatedById = User.UserId,
                CreatedByName = User.NativeName,
                CarTypeEnumValue = (byte)CarTypeEnum,
                IsShare = rblIsShare.SelectedValue == "1" ? true : false,
            });
        }

        /// <summary>
        /// 添加异常操作记录
        /// </summary>
        private void AddAbnormalOperationRecord(ErpEntities db, TransferSignEnum businessEnum, string documentNo, long warehouseId, long? actualWarehouseId, long? storageId)
        {
            // Operation and document type both default to 1. They are 2 for a collect box and 3
            // for an express, and every other business type keeps 1.
            byte oType = 1; byte docType = 1;
            if (businessEnum == TransferSignEnum.StockOutCollectBox)
            {
                oType = 2; docType = 2;
            }

            if (businessEnum == TransferSignEnum.Express)
            {
                oType = 3; docType = 3;
            }
            // A plain box also gets a box operation record of type TransferSign_Before with the
            // same remark.
            if (businessEnum == TransferSignEnum.StockOutBox)
            {
                var stockOutBoxesOperationRecord = new StockOutBoxesOperationRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    BoxSerialNo = documentNo,
                    OperationType = (short)OperationTypeEnums.TransferSign_Before,
                    WarehouseId = warehouseId,
                    TargetWarehouseId = actualWarehouseId,
                    CreatedOn = DateTime.Now,
                    CreatedById = User.UserId,
                    CreatedByName = User.NativeName,
                    Remark = $"此{ businessEnum.ToString()}为：【{ documentNo }】未进行确认收货操作"
                };
                db.StockOutBoxesOperationRecords.AddObject(stockOutBoxesOperationRecord);
            }

            var record = new AbnormalOperationRecord()
            {
                UniqueId = Guid.NewGuid(),
                DocumentNo = documentNo,
                DocumentType = docType,
                OperationType = oType,
                WarehouseId = warehouseId,
                ActualWarehouseId = actualWarehouseId,
                CreatedOn = DateTime.Now,
                CreatedById = User.UserId,
                CreatedByName = User.NativeName,
                Remark = $"此{ businessEnum.ToString()}为：【{ documentNo }】未进行确认收货操作"
            };
            db.AbnormalOperationRecords.AddObject(record);
            // Saves right away rather than waiting for the caller. Because BaseCheck throws
            // straight after calling this, the abnormal record is kept even though the scan itself
            // fails.
            db.SaveChanges();
        }

        /// <summary>
        /// 基础校验
        /// </summary>
        private CardType BaseCheck(ErpEntities db, TransferSignEnum BusinessEnum, Guid BusinessUniqueId, string BusinessNo, Guid collectUniqueId, long warehouseId, int? recordTargetWarehouseId, out long targetStorageId)
        {
            // Requires a receive record with a RecordId for the collect. It derives the car type
            // and target storage, then rejects duplicates first by business id and then by
            // collect, car type, target warehouse and storage. It returns the car type, and the
            // target storage comes out through the out parameter.
            var tempCollectReceiveRecord = db.StockOutCollect2ReceiveRecords.FirstOrDefault(m => m.CollectUniqueId == collectUniqueId && m.RecordId != null);
            if (tempCollectReceiveRecord == null)
            {
                AddAbnormalOperationRecord(db, BusinessEnum, BusinessNo, warehouseId, null, null);
                throw new MellatecException(GetText("【" + BusinessNo + "】未进行确认收货操作"));
            }
            // Uses the storage selected on the page, not the warehouse argument, together with the
            // record's target warehouse, which must have a value. Delivery and special flags are
            // always false here.
            var tempCarType = GetCarType(long.Parse(ddlStorageId.SelectedValue), recordTargetWarehouseId.Value, out targetStorageId, false, false);//获取装车类型
            if (tempCarType == null)
            {
                throw new MellatecException(GetText("当前库区还未配置装车类型信息或者配置信息缺失，请联系管理员配置"));
            }
            var tempTargetWarehouse = GetTargetWarehouse(db, tempCarType.Value, targetStorageId);
            // The reassignment changes only the local copy used by the duplicate checks below.
            // Callers repeat GetTargetWarehouse to get the same value.
            recordTargetWarehouseId = tempTargetWarehouse != null ? tempTargetWarehouse : recordTargetWarehouseId;

            // Any existing record for this business id with the same car type and target warehouse
            // blocks the scan, giving the "01" message.
            if (collectService.CheckTransferSignRecordByBusinessUniqueId(db, BusinessUniqueId, tempCarType.Value, recordTargetWarehouseId.Value))
            {
                throw new MellatecException($"【{ BusinessNo}--{tempCarType.ToString()}】已存在发货确认签收记录，请勿重复操作01");
            }

            //校验是否同一个集运码、目的仓、库区已添加
            if (collectService.CheckTransferSignRecordByCollectUniqueId(db, collectUniqueId, tempCarType.Value, recordTargetWarehouseId.Value, long.Parse(ddlStorageId.SelectedValue), out var tempRecord))
            {
                // The collect-level match blocks only when the existing record has a different
                // business type and the new one is a collect box, box, or box-by-print. For
                // example, a collect already signed as StockOutCollectBox blocks a later scan of
                // one of its boxes as StockOutBox, giving the "02" message.
                if (tempRecord?.BusinessEnumValue != (int)BusinessEnum && (BusinessEnum == TransferSignEnum.StockOutCollectBox || BusinessEnum == TransferSignEnum.StockOutBox || BusinessEnum == TransferSignEnum.StockOutCollectBox_ByBox))
                {
                    throw new MellatecException($"【{ BusinessNo}--{tempCarType.ToString()}】已存在发货确认签收记录，请勿重复操作02");
                }
            }
            return tempCarType.Value;
        }

        /// <summary>
        /// 根据库房类型，当前仓库，库区获取装车类型
        /// </summary>
        private CardType? GetCarType(long storageId, int warehouseId, out long targetStorageId, bool IsDeliveryHome = false, bool IsSpecial = false)
        {
            // Reads all non-deleted storage abilities into memory with its own context. It returns
            // null when none exist or the chosen storage has none, and otherwise picks a car type
            // and, in most branches, a target storage. targetStorageId stays 0 whenever no branch
            // sets it.
            targetStorageId = 0;
            CardType? tempCardType = null;
            List<StoragesMapAbility> storagesMapAbilities = null;
            using (var db = new ErpEntities())
            {
                storagesMapAbilities = db.StoragesMapAbilities.Where(p => !p.DeletionStateCode).ToList();
                if (storagesMapAbilities == null || storagesMapAbilities.Count() == 0)
                {
                    return tempCardType;
                }
            }
            var tempAbilityList = storagesMapAbilities.Where(p => p.StorageId == storageId).Select(m => m.StorageAbilityEnumValue);
            if (tempAbilityList == null || tempAbilityList.Count() == 0)
            {
                return tempCardType;
            }
            // A storage holding the Abroad ability is refused outright, before any other ability
            // is considered.
            if (tempAbilityList.Contains((byte)StoragesMapAbilityEnums.Abroad))
            {
                throw new MellatecException(GetText("当前库区职责已停用，请勿使用当前库区操作"));
            }
            var isOtherAgentWarehouse = method.IsOtherAgentWarehouse(warehouseId);
            // True for a warehouse that is not an other-agent warehouse and is not 6, or for an
            // other-agent warehouse that also passes IsJinBianAgentWarehouse.
            var isShenzhenAgentWarehouse = !isOtherAgentWarehouse && warehouseId != 6 || isOtherAgentWarehouse && method.IsJinBianAgentWarehouse(warehouseId);
            // Distribute wins over the other abilities when a storage holds several, because it is
            // tested first.
            if (tempAbilityList.Contains((byte)StoragesMapAbilityEnums.Distribute))
            {
                if (isShenzhenAgentWarehouse)
                {
                    // Here the car type is Transfer and the target storage stays 0.
                    tempCardType = CardType.Transfer;
                }
                else
                {
                    // For warehouse 6: delivery-to-door goes to the first ProvinceInHandOut
                    // storage as Transfer; otherwise it goes to the first Distribute_A storage as
                    // Abroad_LocalTransfer. For example, warehouse 6 without delivery gives
                    // Abroad_LocalTransfer, and GetTargetWarehouse then yields 6.
                    if (warehouseId == 6)
                    {
                        //送货上门
                        if (IsDeliveryHome)
                        {
                            targetStorageId = (storagesMapAbilities.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.ProvinceInHandOut) ?? throw new MellatecException("未配置外省中转权限")).StorageId;
                            tempCardType = CardType.Transfer;
                        }
                        else
                        {
                            targetStorageId = (storagesMapAbilities.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.Distribute_A) ?? throw new MellatecException("未配置A库区移库权限")).StorageId;
                            tempCardType = CardType.Abroad_LocalTransfer;
                        }
                    }
                    else
                    {
                        // Other warehouses go to the first ProvinceInHandOut storage as Transfer.
                        // A missing configuration throws instead of returning null.
                        targetStorageId = (storagesMapAbilities.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.ProvinceInHandOut) ?? throw new MellatecException("未配置外省中转权限")).StorageId;
                        tempCardType = CardType.Transfer;
                    }
                }
            }
            else if (tempAbilityList.Contains((byte)StoragesMapAbilityEnums.ProvinceInHandOut))
            {
                // A ProvinceInHandOut storage always yields Transfer.
                tempCardType = CardType.Transfer;
                // The bitwise | evaluates all three parts. A target Distribute storage is set only
                // when none is true, that is, not an other-agent warehouse outside
                // IsJinBianAgentWarehouse, not delivery-to-door, and not special; otherwise the
                // target storage stays 0.
                if (!((isOtherAgentWarehouse && !method.IsJinBianAgentWarehouse(warehouseId)) | IsDeliveryHome | IsSpecial))
                {//特殊线不派
                    targetStorageId = (storagesMapAbilities.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.Distribute) ?? throw new MellatecException("未配置分拨权限")).StorageId;
                }
            }
            else
            {
                // Storages with neither ability reach this branch. Warehouse 6 is refused here if
                // the storage holds Distribute_A, and otherwise the first Distribute storage is
                // used with Abroad_LocalTransfer.
                if (warehouseId == 6 && tempAbilityList.Contains((byte)StoragesMapAbilityEnums.Distribute_A))
                {
                    throw new MellatecException("提货仓是总站的货无法从A库区发起移库");
                }
                targetStorageId = (storagesMapAbilities.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.Distribute) ?? throw new MellatecException("未配置分拨权限")).StorageId;
                tempCardType = CardType.Abroad_LocalTransfer;
            }
            return tempCardType;
        }

        /// <summary>
        /// 根据装车类型获取targetWarehouseId
        /// </summary>
        private int? GetTargetWarehouse(ErpEntities db, CardType tempCarType, long targetStorageId, bool isSendDeliver = false)
        {
            // Checks run in order and later ones override earlier ones. Abroad_LocalTransfer, or a
            // target storage with Distribute, gives 6. A target storage with ProvinceInHandOut
            // gives that storage's warehouse. isSendDeliver gives the user's working warehouse.
            // With none of these it returns null, and callers fall back to the record's own
            // warehouse.
            int? targetWarehouse = null;
            //判断targetWarehouse
            if (tempCarType == CardType.Abroad_LocalTransfer || db.StoragesMapAbilities.Any(p => p.StorageId == targetStorageId && p.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.Distribute))
            {
                targetWarehouse = 6;
            }
            if (db.StoragesMapAbilities.Any(p => p.StorageId == targetStorageId && p.StorageAbilityEnumValue == (byte)StoragesMapAbilityEnums.ProvinceInHandOut))
            {
                // A target storage of 0 usually matches no ability row, so with Transfer the
                // result stays null.
                targetWarehouse = db.Storages.FirstOrDefault(m => m.StorageId == targetStorageId)?.WarehouseId;
            }
            if (isSendDeliver)
            {
                targetWarehouse = User.WorkingWarehouseId;
            }
            return targetWarehouse;
        }

        /// <summary>
        /// Reads the pending rows in one context, builds load-car records and link rows in memory,
        /// then confirms the rows and adds the new objects in a second context with one
        /// SaveChanges. The RabbitMQ message is sent only after that save succeeds.
        /// </summary>
        protected void btnAutoCreate_Click(object sender, EventArgs e)
        {
            try
            {
                this.AvoidRefresh();
                // A missing, non-numeric or non-positive storage id is reported with the same "no
                // pending records" message.
                if (!long.TryParse(ddlStorageId.SelectedValue, out var signStorageId) || signStorageId <= 0)
                {
                    throw new MellatecException(GetText("未找到待处理的中转签收记录"));
                }

                var tempDate = DateTime.Now;
                // The device id comes from a cookie and may be null. It is copied onto every link
                // row.
                var deviceId = Request?.Cookies["deviceId"]?.Value;
                var isShare = rblIsShare.SelectedValue == "1" ? true : false;
                IEnumerable<TransferSignRecord> tempRecord = null;
                using (var db = new ErpEntities())
                {
                    // Selects only top-level rows, those with no merge parent, that are Pending
                    // and not deleted in this storage. With sharing on, it takes the user's own
                    // rows plus rows others marked shared; with sharing off, it takes only the
                    // user's own rows.
                    var tempRecordList = isShare ? db.TransferSignRecords.Where(m => !m.DeletionStateCode && m.StatusEnumValue == (byte)Status.Pending && m.SignStorageId == signStorageId && m.MergeParentUniqueId == null && (m.CreatedById == User.UserId || m.IsShare == true)) : db.TransferSignRecords.Where(m => !m.DeletionStateCode && m.StatusEnumValue == (byte)Status.Pending && m.SignStorageId == signStorageId && m.MergeParentUniqueId == null && m.CreatedById == User.UserId);
                    // Oldest first, so cards and serial numbers are created in scan order.
                    tempRecord = tempRecordList.OrderBy(m => m.CreatedOn).ToList();
                    if (tempRecord == null || tempRecord.Count() <= 0)
                    {
                        throw new MellatecException(GetText("未找到待处理的中转签收记录"));
                    }
                }
                List<Warehouse> tempWarehouseList = null;
                var tempTargetWarehouseId = tempRecord.Select(m => m.TargetWarehouseId).Distinct();
                using (PassportEntities newpassport = new PassportEntities())
                {
                    // Target warehouses are loaded from the passport database in one query for all
                    // distinct ids. A target id with no row, including 0, fails at the group
                    // lookup below.
                    tempWarehouseList = newpassport.Warehouses.Where(m => tempTargetWarehouseId.Contains(m.WarehouseId)).ToList();
                }
                var doneCollectBoxNo = new List<string>();
                // Rows are grouped by target warehouse, and each group reuses the first row's sign
                // warehouse and storage for its new cards.
                var tempRecordGroup = tempRecord.GroupBy(m => m.TargetWarehouseId);
                var tempCardRecord = new List<AbroadStockOutCardRecord>();
                var dictionarysTemp = new ConcurrentDictionary<string, AbroadStockOutCardRecord>();
                var tempagent2CollectRecords = new List<StockOutCollect2AbroadCardRecords>();
                var merge = new List<Guid?>();
                var tempRecords = new List<TransferSignRecord>();
                foreach (var itemGroup in tempRecordGroup)
                {
                    // The whole run stops if any group's warehouse is missing. Nothing has been
                    // saved at this point.
                    var tempTargetWarehouse = tempWarehouseList.FirstOrDefault(m => m.WarehouseId == itemGroup.Key) ?? throw new MellatecException(GetText("存在没有目标仓的记录"));
                    foreach (var model in itemGroup)
                    {
                        //添加集包和装车到库房记录关系表
                        var tempAgent2CollectRecord = new StockOutCollect2AbroadCardRecords()
                        {
                            UniqueId = Guid.NewGuid(),
                            CollectUniqueId = model.BusinessUniqueId,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            CreatedOn = tempDate,
                            ModifiedById = User.UserId,
                            ModifiedByName = User.NativeName,
                            ModifiedOn = tempDate,
                            DeletionStateCode = default(byte),
                            TypeId = model.BusinessEnumValue,
                            DeviceId = deviceId,
                            BusinessNo = model.BusinessOrderNo,
                            MergeNO = model.BusinessEnumValue == (int)TransferSignEnum.Merge ? model.BusinessOrderNo : null,
                            TransferSignUniqueId = model.UniqueId
                        };
                        // Every row gets a link row naming its card. Merge rows also keep the
                        // order number as MergeNO.
                        tempagent2CollectRecords.Add(tempAgent2CollectRecord);
                        if (model.BusinessEnumValue == (int)TransferSignEnum.Merge)
                        {
                            // Merge parents are remembered so their Transfer child rows can be
                            // confirmed as well.
                            merge.Add(model.BusinessUniqueId);
                        }
                        AbroadStockOutCardRecord tempCard;
                        //散件按照当前提货仓，仓库类型，是否送货上门分组
                        if (model.IsAloneCreated)
                        {
                            tempCard = null;
                            // Rows created alone share a card per car type, order number, target
                            // warehouse and target storage. For example, car type 1, order "X1",
                            // warehouse 9 and storage 15 give the key "1_X1_9_15".
                            string key = string.Format("{0}_{1}_{2}_{3}", model.CarTypeEnumValue, model.BusinessOrderNo, itemGroup.Key, model.TargetStorageId);
                            if (dictionarysTemp.ContainsKey(key))
                            {
                                tempCard = dictionarysTemp[key];
                            }
                            else
                            {
                                tempCard = new AbroadStockOutCardRecord()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    SerialNo = DB.GetSequenceNo<string>("AbroadStockOutCardRecords", "ZhuanSerialNo"),
                                    WarehouseId = itemGroup.First().SignWarehouseId,
                                    StorageId = itemGroup.First().SignStorageId,
                                    TargetWarehouseId = itemGroup.Key,
                                    TargetStorageId = model.TargetStorageId,
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName,
                                    ModifiedOn = tempDate,
                                    ModifiedById = User.UserId,
                                    ModifiedByName = User.NativeName,
                                    StatuId = (byte)AbroadStockOutBoxesCardStatusEnums.LoadCarNot,
                                    CardTypeId = model.CarTypeEnumValue
                                };
                                // Cards from the dictionary are added to the list just before
                                // saving, and they never get the automatic loaded status.
                                dictionarysTemp.TryAdd(key, tempCard);
                            }
                            tempAgent2CollectRecord.RecordId = tempCard.UniqueId;
                        }
                        else//集包按照提货仓，仓库类型，目标库区分组
                        {
                            // Other rows share a card per target warehouse, car type and target
                            // storage, across all order numbers in the run. Rows created on this
                            // page always take this path.
                            tempCard = tempCardRecord.FirstOrDefault(m => m.TargetWarehouseId == itemGroup.Key && m.CardTypeId == model.CarTypeEnumValue && m.TargetStorageId == model.TargetStorageId);
                            if (tempCard == null)
                            {
                                tempCard = new AbroadStockOutCardRecord()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    SerialNo = DB.GetSequenceNo<string>("AbroadStockOutCardRecords", "ZhuanSerialNo"),
                                    WarehouseId = itemGroup.First().SignWarehouseId,
                                    StorageId = itemGroup.First().SignStorageId,
                                    TargetWarehouseId = itemGroup.Key,
                                    TargetStorageId = model.TargetStorageId,
                                    CreatedOn = tempDate,
                                    CreatedById = User.UserId,
                                    CreatedByName = User.NativeName,
                                    ModifiedOn = tempDate,
                                    ModifiedById = User.UserId,
                                    ModifiedByName = User.NativeName,
                                    StatuId = (byte)AbroadStockOutBoxesCardStatusEnums.LoadCarNot,
                                    CardTypeId = model.CarTypeEnumValue
                                };
                                tempCardRecord.Add(tempCard);
                            }
                            tempAgent2CollectRecord.RecordId = tempCard.UniqueId;
                            //尝试自动装车完成
                            if (tempTargetWarehouse.WarehouseTypeId == (int)WarehouseTypeEnums.HK
                                || tempTargetWarehouse.WarehouseTypeId == (int)WarehouseTypeEnums.Shenzhen)
                            {
                                // Cards for HK or Shenzhen warehouses are marked as already
                                // loaded. Each row on such a card adds its serial again, so
                                // duplicates are removed before publishing.
                                tempCard.StatuId = (byte)AbroadStockOutBoxesCardStatusEnums.LoadCarAlready;
                                doneCollectBoxNo.Add(tempCard.SerialNo);
                            }
                        }
                    }
                }

                using (var db = new ErpEntities())
                {

                    // Merge children are confirmed only when their car type is Transfer. Children
                    // of other types stay Pending.
                    tempRecords = db.TransferSignRecords.Where(m => merge.Contains(m.MergeParentUniqueId) && !m.DeletionStateCode && m.CarTypeEnumValue == (int)CardType.Transfer).ToList();
                    tempRecords.ForEach(M => M.StatusEnumValue = (byte)Status.Confirmed);
                    // The rows are reloaded by UniqueId because the first context is already
                    // disposed, and are confirmed in this context.
                    var uniqueIds = tempRecord.Select(m => m.UniqueId);
                    var lists = db.TransferSignRecords.Where(m => uniqueIds.Contains(m.UniqueId)).ToList();
                    lists.ForEach(M => M.StatusEnumValue = (byte)Status.Confirmed);
                    tempCardRecord.AddRange(dictionarysTemp.Values);
                    tempCardRecord.ForEach(M => db.AbroadStockOutCardRecords.AddObject(M));
                    tempagent2CollectRecords.ForEach(M => db.StockOutCollect2AbroadCardRecords.AddObject(M));
                    // Only a negative count is treated as failure here, unlike the <= 0 checks
                    // elsewhere.
                    if (db.SaveChanges() < 0)
                    {
                        throw new MellatecException(GetText("操作失败"));
                    }
                    // Rebinding the list on the first page drops the rows that were just
                    // confirmed.
                    DataBind(0);
                }

                // A message is published only when at least one card was marked loaded. It carries
                // the distinct serials joined by commas.
                if (doneCollectBoxNo.Count > 0)
                {
                    var tData = new CreateFeeServiceStatusNodeValueObjectEto()
                    {
                        ValueString = string.Join(",", doneCollectBoxNo.Distinct())//集包号
                    };
                    var ent = new CreateFeeServiceEto()
                    {
                        SourceType = CreateFeeServiceStatusNodeEnums.CarCompletedLoadingStatus.ToString(),
                        StatusNodeType = (byte)CreateFeeServiceStatusNodeEnums.CarCompletedLoadingStatus,
                        StatusNodeValue = tData,
                        CreatedOn = tempDate
                    };
                    var msgBody = NewtonsoftJsonHelper.ObjectToJSON(ent);
                    var msgManager = new RabbitProducerBuilder()
                      .SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct")
                      .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue)
                      .Build();
                    msgManager.PublishMessage(msgBody);
                    // Logs the exchange and message body after publishing, so the log records
                    // exactly what was sent.
                    Instance.Info("集包扣费:ERP已执行推送【" + CreateFeeServiceStatusNodeEnums.CarCompletedLoadingStatus.ToString() + "】RabbitMQ消息操作，数据【" + msgBody + "】");
                }
                msg.Show("操作成功", MessageBox.Style.Ok);
            }
            catch (MellatecException ex)
            {
                msg.Show(ex.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
