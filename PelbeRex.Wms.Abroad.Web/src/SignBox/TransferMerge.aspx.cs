/*
 * Lets a user scan business order numbers one at a time into a list that lives in ViewState, then
 * merges every listed transfer-loading record into one new merge record. btnSign_Click checks each
 * scan against the database and adds it to the list. btnAutoCreate_Click requires the whole list
 * to share one target warehouse, one sign storage area and one share flag, then re-reads the rows
 * and stamps each with a common merge id in a single SaveChanges call. DataBind pages the
 * in-memory list newest first, and the repeater's remove command deletes entries from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Web.UI.WebControls;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Api.Enums;
using TransferSignStatus = Mellatec.Api.Enums.TransferSignRecordStatus;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferMerge : Mellatec.Web.UI.Pages.MemberPage
    {
        #region 变量定义

        /// <summary>
        /// Kept in ViewState, so the scanned list survives postbacks of this page but not
        /// navigation away. Its element type must therefore be serializable. It is only initialised
        /// on the first GET, and every handler assumes it is non-null.
        /// </summary>
        private List<DataSourceDto> _transferSignList
        {
            get
            {
                return (List<DataSourceDto>)ViewState["_TransferMergeList"];
            }
            set
            {
                ViewState["_TransferMergeList"] = value;
            }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("和包扫描");

                AutoCreate.Text = GetText("执行和包操作");
                if (!IsPostBack)
                {
                    _transferSignList = new List<DataSourceDto>();

                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
                    
                    // Page index 0 makes Skip receive a negative count, which LINQ treats as
                    // skipping nothing, so the first page is shown.
                    DataBind(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            DataBind(Pager1.PageIndex);
        }
        private void DataBind(int pageIndex)
        {
            try
            {
                // The total counts the whole list rather than the page slice, so the pager can
                // compute its page count.
                int totalRecords = _transferSignList.Count;
                // The pager index is treated as 1-based. For example, page 3 with a page size of
                // 20 skips 40 items and takes the next 20.
                rptList.DataSource = _transferSignList.OrderByDescending(m => m.CreatedOn).Skip((pageIndex - 1) * Pager1.PageSize).Take(Pager1.PageSize);
                rptList.DataBind();
                Pager1.TotalRecords = totalRecords;

            }
            catch (Exception E)
            {
                msg.Show(E.Message);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    LinkButton lnkRemove = e.Item.FindControl("lbnRemove") as LinkButton;
                    lnkRemove.Text = GetText("移除");
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 表格点击事件
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // A CommandArgument that is not a Guid throws FormatException, which ends in the
                // generic handler below.
                Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());
                string cmdName = e.CommandName;

                switch (cmdName)
                {
                    //移除
                    case "remove":
                        // RemoveAll drops every entry carrying this id, since one scan can add
                        // several rows.
                        _transferSignList.RemoveAll(m => m.UniqueId == uniqueId);
                        DataBind(0);
                        break;
                }
            }
            catch (Mellatec.MellatecException exc)
            {
                msg.Show(exc.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        /// <summary>
        /// 扫描签收
        /// </summary>
        protected void btnSign_Click(object sender, EventArgs e)
        {
            try
            {
                //避免刷新出错
                AvoidRefresh();
                var BusinessNo = txtOrderNo.Text.Trim();

                if (string.IsNullOrEmpty(BusinessNo))
                {
                    throw new Mellatec.MellatecException(100, 245, 5, User.Language);
                }

                // The duplicate check works on the in-memory list only, so the same number is
                // rejected before any database query is made.
                if(_transferSignList.Any(m=>m.BusinessOrderNo == BusinessNo ))
                {
                    throw new Mellatec.MellatecException($"【{BusinessNo}】业务单号已存在，请勿重复扫描");
                }
                using (var model = new ErpEntities())
                {
                    // Only undeleted records with the transfer (Transfer) car type qualify; a missing record
                    // throws here instead of returning null.
                    var businessList = model.TransferSignRecords.FirstOrDefault(m => m.BusinessOrderNo == BusinessNo && !m.DeletionStateCode && m.CarTypeEnumValue == (int)CardType.Transfer)
                        ?? throw new Mellatec.MellatecException($"【{BusinessNo}】中转装车的业务单未找到或者已删除");

                    // A record owned by another user is accepted only when its IsShare flag is
                    // exactly true; null counts as not shared.
                    if (businessList.CreatedById != User.UserId)
                    {
                        if (businessList.IsShare != true)
                        {
                            throw new Mellatec.MellatecException($"【{BusinessNo}】当前业务单号不属于共享数据或者不属于当前用户，无权限操作");
                        }

                    }

                    // A non-null parent id means the record has already been absorbed into an
                    // earlier merge.
                    if (businessList.MergeParentUniqueId != null)
                    {
                        throw new Mellatec.MellatecException($"【{BusinessNo}】当前业务单号已生成和包记录，无法继续操作和包功能");

                    }

                    if (businessList.BusinessEnumValue == (int)TransferSignEnum.Merge)
                    {
                        throw new Mellatec.MellatecException($"【{BusinessNo}】当前业务单号是和包记录，无法继续操作和包功能");

                    }

                    if (businessList.StatusEnumValue == (byte)TransferSignStatus.Created)
                    {
                        throw new Mellatec.MellatecException($"【{BusinessNo}】当前业务单号已生成中转单，无法继续操作和包功能");
                    }

                    // Adds whatever rows GetDataSourceDto returns for the record's UniqueId; these
                    // rows are what the later consistency checks and the removal by UniqueId work
                    // on.
                    _transferSignList.AddRange(GetDataSourceDto(businessList.UniqueId));

                }
                DataBind(0);
            }
            catch (Mellatec.MellatecException exc)
            {
                msg.Show(exc.Message);
                return;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                return;
            }
            finally
            {
                    // Runs even after the catch blocks return, so the input is cleared and
                    // refocused for the next scan whether or not it was accepted.
                    txtOrderNo.Text = string.Empty;
                    txtOrderNo.Focus();
            }
        }


        /// <summary>
        /// 一键和包生成任务单 
        /// </summary>
        protected void btnAutoCreate_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();
                // An empty list returns silently, without a message and without a database call.
                if (_transferSignList.Count == 0)
                {
                    return;
                }
                // More than one group means the scans point at different target warehouses.
                var transferGroup = _transferSignList.GroupBy(m => m.TargetWarehouseId);

                if (transferGroup.Count() > 1)
                {
                    throw new Mellatec.MellatecException($"目标网点不一致无法和包");
                }

                // 检查所有数据是否是同一个签收库区
                if (_transferSignList.Select(m => m.SignStorageId).Distinct().Count() > 1)
                {
                    throw new Mellatec.MellatecException($"签收库区不一致无法和包");
                }

                // 检查所有数据的共享属性是否一致
                if (_transferSignList.Select(m => m.IsShare).Distinct().Count() > 1)
                {
                    throw new Mellatec.MellatecException($"数据是否共享属性不一致无法和包");
                }

                // After the single-group check, the first group holds every list entry, so these
                // ids cover the whole list.
                var tempUniqueIdList = transferGroup.First().ToList().Select(m => m.UniqueId);
                using (var model = new ErpEntities())
                {
                    // This stays a deferred query. Any, First and ToList below each run their own
                    // round trip against the current database state, not against the list.
                    var transferList = model.TransferSignRecords.Where(m => tempUniqueIdList.Contains(m.UniqueId));

                    if (transferList.Any(m => m.StatusEnumValue == (int)TransferSignStatus.Created 
                    || (m.DeletionStateCode == true)
                    || (m.MergeParentUniqueId != null)))
                    {
                        // Throws a plain Exception rather than MellatecException, so it lands in the
                        // second handler, which also clears the scanned list.
                        throw new Exception($"存在【已删除】或者【已生成中转单】或者【已和包】的明细，请校验");
                    }

                    DateTime createDateTime = DateTime.Now;
                    // The parent copies warehouse, storage and share values from the first row,
                    // which is sound because the checks above made those fields uniform. If none
                    // of the ids exist any more, First throws InvalidOperationException, which
                    // ends in the generic handler.
                    var first = transferList.First();

                    // This id becomes the parent's BusinessUniqueId and every child's
                    // MergeParentUniqueId, which links the two. The parent's own UniqueId is a
                    // separate new Guid.
                    var MergeParentUniqueId = Guid.NewGuid();
                    model.TransferSignRecords.AddObject(new TransferSignRecord()
                    {
                        UniqueId = Guid.NewGuid(),
                        SignWarehouseId = first.SignWarehouseId,
                        SignStorageId = first.SignStorageId,
                        TargetWarehouseId = first.TargetWarehouseId,
                        TargetStorageId = first.TargetStorageId,
                        BusinessOrderNo = DB.GetSequenceNo<string>("StockOutCollect2AbroadCardRecord", "MergeNO"),
                        BusinessUniqueId = MergeParentUniqueId,
                        BusinessEnumValue = (byte)TransferSignEnum.Merge,
                        StatusEnumValue = 0,
                        IsAloneCreated = false,
                        CreatedOn = createDateTime,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        DeletionStateCode = false,
                        MappingCollectUniqueId = Guid.Empty,
                        CarTypeEnumValue = (byte)CardType.Transfer,
                        IsShare = first.IsShare
                    });

                    // ToList materialises tracked entities, so the parent-id assignment is
                    // persisted together with the new parent by the single SaveChanges call below.
                    transferList.ToList().ForEach(M =>
                    {
                        M.MergeParentUniqueId = MergeParentUniqueId;
                    });

                    // SaveChanges returns the number of affected entries, so this branch is
                    // reached only if that count is negative.
                    if (model.SaveChanges() < 0)
                    {
                        throw new Mellatec.MellatecException("操作失败");
                    }

                }
                msg.Show("操作成功", MessageBox.Style.Successful);
                // The list is cleared only after a successful save, so a MellatecException leaves the
                // scans in place to retry.
                _transferSignList.Clear();
                DataBind(0);
            }
            catch (Mellatec.MellatecException exc)
            {
                msg.Show(exc.Message);
            }
            catch (Exception ex)
            {
                // Any non-Mellatec failure also empties the scan list, so the user must rescan
                // from scratch.
                msg.ShowException(ex);
                _transferSignList.Clear();
                DataBind(0);
            }

        }

    }
}
