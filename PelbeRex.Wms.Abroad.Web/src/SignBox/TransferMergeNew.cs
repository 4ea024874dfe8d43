/*
 * Lets warehouse staff scan document numbers into a pending list and then merge them into transfer
 * sign records grouped by target warehouse. A scan only stores the trimmed number in a ViewState
 * list, and nothing is checked against the database until the create button runs. That handler
 * resolves each number through GetTransferSign, which tries collect, print box, stock-out box,
 * cross-border order and local express lookups in turn. Along the way it calls BaseCheck,
 * GetCarType and GetTargetWarehouse to pick the loading type and destination, then reuses existing
 * transfer records or adds new ones through AddTransferSignRecord. The records are grouped by
 * target warehouse, each group gets a new Merge parent record with a sequence number, and one
 * SaveChanges on a shared context persists everything. The selected sign storage, remembered in a
 * cookie, and the share radio choice are read deep inside these helpers rather than passed in.
 */
using System;
using System.Linq;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 中转补单
    /// </summary>
    public class TransferMergeNew : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        /// <summary>
        /// Selected sign storage; its value is read inside BaseCheck and the local express path,
        /// not only by the create handler.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList ddlStorageId;
        protected System.Web.UI.WebControls.DropDownList ddlBusinessEnum;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected System.Web.UI.WebControls.Button btnSign;
        protected System.Web.UI.WebControls.Button btnRedirect;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected System.Web.UI.WebControls.Label txtCurrentNum;
        protected System.Web.UI.WebControls.Button AutoCreate;
        protected System.Web.UI.WebControls.Repeater rptList;
        protected Mellatec.Web.UI.WebControls.Pager Pager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl queryDiv;
        /// <summary>
        /// Share choice; it must be answered before a run and is copied into every new record built
        /// in that run.
        /// </summary>
        protected System.Web.UI.WebControls.RadioButtonList rblIsShare;

        #region Page Events

        /// <summary>
        /// On the first request the ViewState list is created here; every later handler reads
        /// _transferSignList and would get null if this step had not run. Title and button texts
        /// are set on every request, postbacks included.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("和包扫描");
                AutoCreate.Text = GetText("执行发货和包");
                if (!IsPostBack)
                {
                    _transferSignList = new System.Collections.Generic.List<DataSourceDto>();
                    txtOrderNo.Text = string.Empty;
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

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Rebinds at the pager's chosen index; the scanned list lives in ViewState, so no
            // database query is needed.
            DataBind(Pager1.PageIndex);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Pages the in-memory scanned list, newest CreatedOn first. With pageIndex 0, as the scan,
        /// remove and create handlers pass, the skip count is (0 - 1) * PageSize, a negative
        /// number, which LINQ Skip treats as zero, so the first PageSize rows are shown; with
        /// pageIndex 2 and PageSize 20 it skips 20.
        /// </summary>
        private void DataBind(int pageIndex)
        {
            try
            {
                var recordCount = _transferSignList.Count;
                rptList.DataSource = _transferSignList.OrderByDescending(m => m.CreatedOn).Skip((pageIndex - 1) * Pager1.PageSize).Take(Pager1.PageSize);
                rptList.DataBind();
                // TotalRecords gets the full count rather than the page size so the pager can work
                // out how many pages exist, and the query panel is hidden while the list is empty.
                Pager1.TotalRecords = recordCount;
                queryDiv.Visible = recordCount > 0;
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes an abnormal-operation record for a document whose collect was not confirmed as
        /// received, and saves it at once on the context it is given. Operation and document type
        /// default to the stock-out box values and are switched for a collect box or an express; a
        /// stock-out box also gets a box operation record. BaseCheck passes a separate context so
        /// this record is committed even though the scan is then rejected by an exception.
        /// </summary>
        private void AddAbnormalOperationRecord(Mellatec.Data.SqlClient.ErpEntities db,
            Mellatec.Api.Enums.TransferSignEnum businessEnum,
            string documentNo, long warehouseId, long? actualWarehouseId, long? storageId)
        {
            byte operationType = (byte)Mellatec.Api.Enums.AbnormalOperationTypeEnum.NoUseless;
            byte documentType = (byte)PelbeRex.Wms.Core.DocumentTypes.StockOutBox;
            if (businessEnum == Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox)
            {
                operationType = (byte)Mellatec.Api.Enums.AbnormalOperationTypeEnum.StockOutCollect;
                documentType = (byte)PelbeRex.Wms.Core.DocumentTypes.StockOutCollect;
            }
            if (businessEnum == Mellatec.Api.Enums.TransferSignEnum.Express)
            {
                operationType = (byte)Mellatec.Api.Enums.AbnormalOperationTypeEnum.PecaMailNo;
                documentType = (byte)PelbeRex.Wms.Core.DocumentTypes.PecaMailNo;
            }
            //如果是箱单码还要往StockOutBoxesOperationRecord插数据
            if (businessEnum == Mellatec.Api.Enums.TransferSignEnum.StockOutBox)
            {
                // Only box scans get this extra history row, typed as a transfer sign, with the
                // actual warehouse as its target.
                var stockOutBoxesOperationRecord = new Mellatec.Data.SqlClient.StockOutBoxesOperationRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    BoxSerialNo = documentNo,
                    OperationType = (short)PelbeRex.Wms.Core.StockOutBoxOperationRecordType.TransferSign,
                    WarehouseId = warehouseId,
                    TargetWarehouseId = actualWarehouseId,
                    CreatedOn = DateTime.Now,
                    CreatedById = User.UserId,
                    CreatedByName = User.NativeName,
                    Remark = "此" + businessEnum.ToString() + "为：【" + documentNo + "】未进行确认收货操作"
                };
                db.StockOutBoxesOperationRecords.AddObject(stockOutBoxesOperationRecord);
            }

            var abnormalOperationRecord = new Mellatec.Data.SqlClient.AbnormalOperationRecord()
            {
                UniqueId = Guid.NewGuid(),
                DocumentNo = documentNo,
                DocumentType = documentType,
                OperationType = operationType,
                WarehouseId = warehouseId,
                ActualWarehouseId = actualWarehouseId,
                CreatedOn = DateTime.Now,
                CreatedById = User.UserId,
                CreatedByName = User.NativeName,
                Remark = "此" + businessEnum.ToString() + "为：【" + documentNo + "】未进行确认收货操作"
            };
            db.AbnormalOperationRecords.AddObject(abnormalOperationRecord);
            // Saving here rather than in the caller is what keeps the record when the caller
            // throws right after.
            db.SaveChanges();
        }

        /// <summary>
        /// Validates one scanned document against its collect and decides its loading type,
        /// returning any transfer records that already exist so the caller can reuse them instead
        /// of creating duplicates. recordTargetWarehouseId must have a value, since its Value is
        /// read for GetCarType. The adjusted target warehouse stays local, so callers repeat the
        /// GetTargetWarehouse call themselves.
        /// </summary>
        private Mellatec.Api.Enums.CardType BaseCheck(
            Mellatec.Data.SqlClient.ErpEntities db,
            Mellatec.Api.Enums.TransferSignEnum BusinessEnum,
            Guid BusinessUniqueId,
            string BusinessNo,
            Guid collectUniqueId,
            long warehouseId,
            int? recordTargetWarehouseId,
            out long targetStorageId,
            out System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord> _transferSignRecord
            )
        {
            // Always starts a fresh list, replacing whatever list the caller passed through its
            // out variable.
            _transferSignRecord = new System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord>();

            //校验集包单是否确认收货
            var has2Receive = db.StockOutCollect2ReceiveRecords.FirstOrDefault(m => m.CollectUniqueId == collectUniqueId && m.RecordId != null);
            // A collect without a receive record that has a RecordId blocks the scan; the abnormal
            // record goes through its own context so it is saved even though the exception below
            // discards the caller's pending changes.
            if (has2Receive == null)
            {
                using (Mellatec.Data.SqlClient.ErpEntities abnormalDb = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    AddAbnormalOperationRecord(abnormalDb, BusinessEnum, BusinessNo, warehouseId, null, null);
                }
                throw new Mellatec.MellatecException(GetText("【" + BusinessNo + "】未进行确认收货操作"));
            }

            // The loading type comes from the storage currently chosen in the dropdown, not from a
            // parameter, so this only works on a request where ddlStorageId has a value.
            var tempCarType = GetCarType(long.Parse(ddlStorageId.SelectedValue), recordTargetWarehouseId.Value, out targetStorageId);
            if (!tempCarType.HasValue) { throw new Mellatec.MellatecException(GetText("当前库区还未配置装车类型信息或者配置信息缺失，请联系管理员配置")); }
            // A destination derived from the matched storage wins; the document's own target
            // warehouse is the fallback when GetTargetWarehouse returns null.
            recordTargetWarehouseId = GetTargetWarehouse(db, tempCarType.Value, targetStorageId) ?? recordTargetWarehouseId;
            Mellatec.Data.SqlClient.TransferSignRecord _transferSign;
            // Local-transfer loading cannot be merged, so such documents are rejected before any
            // lookup of existing records.
            if (tempCarType.Value == Mellatec.Api.Enums.CardType.Abroad_LocalTransfer)
            {
                throw new Mellatec.MellatecException("【" + BusinessNo + "】为移库装车类型，无法和包");
            }

            //判断该明细是否在中转表存在
            if (collectService.CheckTransferSignRecordByBusinessUniqueId(db, BusinessUniqueId, tempCarType.Value, recordTargetWarehouseId.Value))
            {
                // When the document itself already has a live transfer record for the same
                // business id, target warehouse and loading type, that record is returned for
                // reuse.
                _transferSignRecord.Add(db.TransferSignRecords.FirstOrDefault(p => p.DeletionStateCode == false && p.BusinessUniqueId == BusinessUniqueId && p.TargetWarehouseId == recordTargetWarehouseId.Value && p.CarTypeEnumValue == (byte)tempCarType.Value));
            }

            //判断集单是否在中转表存在
            if (collectService.CheckTransferSignRecordByCollectUniqueId(db, collectUniqueId, tempCarType.Value, recordTargetWarehouseId.Value, long.Parse(ddlStorageId.SelectedValue), out _transferSign))
            {
                //如果集单业务类型不一致则需要记录回当前集单返回（如果相同则无需记录）
                if (_transferSign?.BusinessEnumValue != (int)BusinessEnum)
                {
                    // The collect's record is added only when its business type differs from the
                    // scan type, and only for box, collect and by-box scans; a scan by express
                    // order number, StockOutBox_ByBoxNo, falls to default and adds nothing here.
                    switch (BusinessEnum)
                    {
                        //包裹扫描
                        case Mellatec.Api.Enums.TransferSignEnum.StockOutBox:
                        //业务单扫描
                        case Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox:
                        //客户发货单扫描
                        case Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox_ByBox:
                            _transferSignRecord.Add(_transferSign);
                            break;

                        default:
                            break;
                    }
                }
            }

            return tempCarType.Value;
        }

        /// <summary>
        /// Maps a storage's configured abilities and the document's target warehouse to a loading
        /// type, and sets targetStorageId to the storage that should receive the goods, leaving it
        /// 0 when none is picked. It returns null when no ability rows exist at all or the storage
        /// has none. Target storages come from the first matching ability row across all storages,
        /// not only those of the current warehouse. Only the local express path passes
        /// IsDeliveryHome and IsSpecial.
        /// </summary>
        private Mellatec.Api.Enums.CardType? GetCarType(long storageId, int warehouseId, out long targetStorageId,
            bool IsDeliveryHome = false, bool IsSpecial = false)
        {
            targetStorageId = 0;
            Mellatec.Api.Enums.CardType? tempCarType = null;

            System.Collections.Generic.List<Mellatec.Data.SqlClient.StoragesMapAbility> list = null;
            //获取当前库区的具备的职责
            using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // All non-deleted ability rows are loaded into memory once, because both the
                // storage's own abilities and the target-storage lookups below filter this same
                // list.
                list = db.StoragesMapAbilities.Where(p => p.DeletionStateCode == false).ToList();
                if (list == null || list.Count() == 0) { return tempCarType; }
            }

            var listStorageId = list.Where(p => p.StorageId == storageId).Select(m => m.StorageAbilityEnumValue);
            if (listStorageId == null || listStorageId.Count() == 0) { return tempCarType; }

            // A storage carrying the TransferWarehouse ability is treated as disabled and blocks
            // the operation outright.
            if (listStorageId.Contains((byte)Mellatec.Api.Enums.StorageAbilityEnum.TransferWarehouse))
            {
                throw new Mellatec.MellatecException(GetText("当前库区职责已停用，请勿使用当前库区操作"));
            }

            var isOtherAgent = method.IsOtherAgentWarehouse(warehouseId);
            // && binds tighter than ||, so isWarehouse is true for a non-agent warehouse other
            // than 6, or for an agent warehouse that IsJinBianAgentWarehouse accepts. For example,
            // warehouseId 6 that is not an agent warehouse gives false on both sides, which sends
            // it to the warehouse-6 branch below.
            var isWarehouse = !isOtherAgent && warehouseId != 6 || isOtherAgent && method.IsJinBianAgentWarehouse(warehouseId) ? true : false;

            //如果库区含有分拨职责
            if (listStorageId.Contains((byte)Mellatec.Api.Enums.StorageAbilityEnum.Dispatch))
            {
                // In a dispatch storage, an ordinary warehouse goes out as Transfer with
                // targetStorageId left at 0.
                if (isWarehouse)
                {
                    tempCarType = Mellatec.Api.Enums.CardType.Transfer;
                }
                else if (warehouseId == 6)
                {
                    // For warehouse 6, a delivered-home item goes to the first outbound-transfer
                    // storage as Transfer. Anything else goes to the first Server storage as a
                    // local transfer, which BaseCheck and the express path later reject.
                    if (IsDeliveryHome)
                    {
                        targetStorageId = (list.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.OutWarehouseTransfer)
                            ?? throw new Mellatec.MellatecException("未配置外省中转权限")).StorageId;
                        tempCarType = Mellatec.Api.Enums.CardType.Transfer;
                    }
                    else
                    {
                        targetStorageId = (list.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.Server)
                            ?? throw new Mellatec.MellatecException("未配置A库区移库权限")).StorageId;
                        tempCarType = Mellatec.Api.Enums.CardType.Abroad_LocalTransfer;
                    }
                }
                else
                {
                    // The remaining case, an agent warehouse that IsJinBianAgentWarehouse rejects,
                    // is sent to the first outbound-transfer storage; a missing ability row throws
                    // instead of returning a null type.
                    targetStorageId = (list.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.OutWarehouseTransfer)
                        ?? throw new Mellatec.MellatecException("未配置外省中转权限")).StorageId;
                    tempCarType = Mellatec.Api.Enums.CardType.Transfer;
                }

            }
            else if (listStorageId.Contains((byte)Mellatec.Api.Enums.StorageAbilityEnum.OutWarehouseTransfer))
            {
                // An outbound-transfer storage always yields Transfer. A dispatch target storage
                // is set only when the document is not from a rejected agent warehouse and is
                // neither delivered home nor special; otherwise targetStorageId stays 0.
                tempCarType = Mellatec.Api.Enums.CardType.Transfer;
                if (!(isOtherAgent && !method.IsJinBianAgentWarehouse(warehouseId) || IsDeliveryHome || IsSpecial))
                {
                    targetStorageId = (list.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.Dispatch)
                        ?? throw new Mellatec.MellatecException("未配置分拨权限")).StorageId;
                }
            }
            else
            {
                // A storage with neither dispatch nor outbound-transfer ability sends goods to the
                // dispatch storage as a local transfer, except that goods for warehouse 6 may not
                // start from a Server storage.
                if (warehouseId == 6 && listStorageId.Contains((byte)Mellatec.Api.Enums.StorageAbilityEnum.Server))
                {
                    throw new Mellatec.MellatecException("提货仓是总站的货无法从A库区发起移库");
                }

                targetStorageId = (list.FirstOrDefault(m => m.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.Dispatch)
                    ?? throw new Mellatec.MellatecException("未配置分拨权限")).StorageId;
                tempCarType = Mellatec.Api.Enums.CardType.Abroad_LocalTransfer;
            }

            return tempCarType;
        }

        /// <summary>
        /// Works out the destination warehouse from the chosen target storage, with each later
        /// check overriding the earlier one. A local transfer or a dispatch target storage gives
        /// warehouse 6, an outbound-transfer target storage gives that storage's own warehouse, and
        /// isSendDeliver replaces both with the user's working warehouse. When targetStorageId is 0
        /// and no ability row matches, the result stays null and callers fall back to the
        /// document's target warehouse.
        /// </summary>
        private int? GetTargetWarehouse(Mellatec.Data.SqlClient.ErpEntities db, Mellatec.Api.Enums.CardType tempCarType, long targetStorageId, bool isSendDeliver = false)
        {
            int? targetWarehouseId = null;
            var isMoveWarehouse = tempCarType == Mellatec.Api.Enums.CardType.Abroad_LocalTransfer;
            if (isMoveWarehouse || db.StoragesMapAbilities.Any(p => p.StorageId == targetStorageId
                    && p.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.Dispatch))
            {
                targetWarehouseId = 6;
            }

            if (db.StoragesMapAbilities.Any(p => p.StorageId == targetStorageId
                 && p.StorageAbilityEnumValue == (byte)Mellatec.Api.Enums.StorageAbilityEnum.OutWarehouseTransfer))
            {
                // Overrides the value 6 set above when a storage has both abilities; a storage id
                // with no row gives null here.
                targetWarehouseId = db.Storages.FirstOrDefault(m => m.StorageId == targetStorageId)?.WarehouseId;
            }

            if (isSendDeliver)
            {
                targetWarehouseId = User.WorkingWarehouseId;
            }

            return targetWarehouseId;
        }

        #endregion

        #region Page Elements

        #region HtmlControls
        #endregion

        #region Controls
        #endregion

        #region Repeater
        /// <summary>
        /// Only item and alternating rows contain the remove link, so header and footer rows are
        /// skipped before FindControl.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            try
            {
                if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item ||
                    e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
                {
                    var lbnRemove = e.Item.FindControl("lbnRemove") as System.Web.UI.WebControls.LinkButton;
                    lbnRemove.Text = GetText("移除");
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Removes one scanned entry by its UniqueId. The list object held in ViewState is changed
        /// in place, so the removal is saved with the page without reassigning the property. A
        /// CommandArgument that is not a GUID makes Guid.Parse throw, and the general catch shows
        /// that error.
        /// </summary>
        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            try
            {
                var uniqueId = Guid.Parse(e.CommandArgument.ToString());
                var cmdName = e.CommandName;
                switch (cmdName)
                {
                    case "remove":
                        {
                            _transferSignList.RemoveAll(m => m.UniqueId == uniqueId);
                            // Returns to the first page after a removal, since the current page
                            // may now be past the end.
                            DataBind(0);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Mellatec.MellatecException ye)
            {
                msg.Show(ye.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Adds a scanned number to the pending list only; the database is not consulted until the
        /// create button runs. Blank input is rejected with a coded message.
        /// </summary>
        protected void btnSign_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();

                var BusinessNo = txtOrderNo.Text.Trim();

                if (string.IsNullOrEmpty(BusinessNo)) { throw new Mellatec.MellatecException(100, 245, 5, User.Language); }

                // The duplicate check is an exact, case-sensitive match against the numbers
                // already queued, so two different numbers that lead to the same document are both
                // accepted at this stage.
                if (_transferSignList.Any(m => m.BusinessOrderNo == BusinessNo))
                {
                    throw new Mellatec.MellatecException($"【{BusinessNo}】业务单号已存在，请勿重复扫描");
                }

                //添加数据
                _transferSignList.Add(
                    new DataSourceDto()
                    {
                        UniqueId = System.Guid.NewGuid(),
                        BusinessOrderNo = BusinessNo,
                    }
                    );

                DataBind(0);
            }
            catch (Mellatec.MellatecException ye)
            {
                msg.Show(ye.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
            finally
            {
                // Runs on success and failure alike so the scanner input is empty and focused for
                // the next scan.
                txtOrderNo.Text = string.Empty;
                txtOrderNo.Focus();
            }
        }

        /// <summary>
        /// Turns the queued numbers into transfer records and merge records in one context with a
        /// single SaveChanges, so a MellatecException from any number leaves none of this context's
        /// pending changes saved. An empty list returns at once, and finally re-enables the button.
        /// The sign warehouse comes from the selected storage's row.
        /// </summary>
        protected void btnAutoCreate_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();
                AutoCreate.Enabled = false; //若存在连续点击多次，导致产生多次流水号，按钮直接不允许重复点击
                if (_transferSignList.Count == 0) { return; }

                if (string.IsNullOrEmpty(ddlStorageId.SelectedValue)) { throw new Mellatec.MellatecException("签收库区不能为空"); }
                if (rblIsShare.SelectedValue == "") { throw new Mellatec.MellatecException("请勾选是否共享"); }
                var currentDate = DateTime.Now;
                var storageId = long.Parse(ddlStorageId.SelectedValue);
                var warehouseId = 0;

                //生成中转集单
                System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord> transferSignList = new System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord>();
                var msgTemp = new System.Collections.Generic.List<string>();
                using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // An unknown storage id stops the run before any number is resolved.
                    var storage = db.Storages.FirstOrDefault(p => p.StorageId == storageId) ?? throw new Mellatec.MellatecException(100, 245, 6, User.Language);
                    warehouseId = storage.WarehouseId;

                    // Each number may yield several records: reused existing ones, new ones added
                    // to the context, or one per split number for a local express.
                    _transferSignList.ForEach(M =>
                    {
                        var transferSign = GetTransferSign(db, M.BusinessOrderNo, storageId, warehouseId);
                        if (transferSign != null && transferSign.Count > 0)
                        {
                            transferSignList.AddRange(transferSign);
                        }
                    });
                    // Records are grouped by TargetWarehouseId, so one merge record is made per
                    // destination. For example, three numbers where two resolve to warehouse 12
                    // and one to 15 give two groups, two sequence numbers and two merge records.
                    var collectList = transferSignList.GroupBy(m => m.TargetWarehouseId);

                    foreach (var collect in collectList)
                    {
                        // Every record in the group, including reused ones loaded through this
                        // context, gets the same parent id; that id links them to the merge record
                        // created below and is saved by the final SaveChanges.
                        Guid MergeParentUniqueId = Guid.NewGuid();
                        collect.ToList().ForEach(M =>
                        {
                            M.MergeParentUniqueId = MergeParentUniqueId;
                        });

                        // A new merge number is drawn per group and collected for the success
                        // message.
                        var serialNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("StockOutCollect2AbroadCardRecord", "MergeNO");
                        msgTemp.Add(serialNo);

                        // The merge record copies sign, target and share fields from the first
                        // record of the group; records in one group share only the target
                        // warehouse, so the other copied fields follow that first record.
                        var item = collect.First();

                        // The merge record uses the parent id as its BusinessUniqueId, the Merge
                        // business type and the Transfer loading type, with an empty collect
                        // mapping.
                        var TransferSignRecord = new Mellatec.Data.SqlClient.TransferSignRecord()
                        {
                            UniqueId = Guid.NewGuid(),
                            SignWarehouseId = item.SignWarehouseId,
                            SignStorageId = item.SignStorageId,
                            TargetWarehouseId = item.TargetWarehouseId,
                            TargetStorageId = item.TargetStorageId,
                            BusinessOrderNo = serialNo,
                            BusinessUniqueId = MergeParentUniqueId,
                            BusinessEnumValue = (byte)Mellatec.Api.Enums.TransferSignEnum.Merge,
                            StatusEnumValue = (byte)Mellatec.Api.Enums.TransferSignRecordStatus.None,
                            IsAloneCreated = false,
                            CreatedOn = currentDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            DeletionStateCode = false,
                            MappingCollectUniqueId = Guid.Empty,
                            CarTypeEnumValue = (byte)Mellatec.Api.Enums.CardType.Transfer,
                            IsShare = item.IsShare
                        };
                        db.TransferSignRecords.AddObject(TransferSignRecord);
                    }
                    // All changes from this run are written here: new transfer records, parent ids
                    // on loaded records, box and order status changes, order operation records and
                    // the merge records.
                    if (db.SaveChanges() < 0) { throw new Mellatec.MellatecException("操作失败"); }
                }

                // The pending list is cleared only after a successful save; a MellatecException
                // leaves it as scanned so entries can be removed or corrected.
                msg.Show($"操作成功--生成和包流水【{string.Join(",", msgTemp)}】", Mellatec.Web.UI.WebControls.MessageBox.Style.MsgReminding);
                _transferSignList.Clear();
                DataBind(0);
            }
            catch (Mellatec.MellatecException ye)
            {
                msg.Show(ye.Message);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // On an unexpected error the scanned list is cleared and the staff must scan
                // again. A MellatecException keeps the list so the entries can be corrected.
                _transferSignList.Clear();
                DataBind(0);
            }
            finally
            {
                // The button is enabled again whatever the outcome, so the disable above only
                // guards this request.
                AutoCreate.Enabled = true;
            }
        }

        /// <summary>
        /// Resolves one scanned number to transfer records. It tries, in order, a collect serial
        /// number, a print box or print collect number, an unassigned stock-out box, a JinBan
        /// cross-border order from the last six months, and a local express from the last month.
        /// Each path returns existing records from BaseCheck when there are any; otherwise it adds
        /// a new record to db without saving. A number matching none of these ends in the local
        /// express lookup's exception.
        /// </summary>
        protected System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord> GetTransferSign(
            Mellatec.Data.SqlClient.ErpEntities db,
            string BusinessNo,
            long storageId,
            int warehouseId
            )
        {
            //记录批量的中转对象
            System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord> transferSignList =
                new System.Collections.Generic.List<Mellatec.Data.SqlClient.TransferSignRecord>();
            //系统自动匹配的目的仓
            long targetStorageId = 0;

            //判断是否是集单
            {
                // A collect serial number is checked first; its own UniqueId serves both as
                // business id and as collect id.
                var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == BusinessNo);

                if (collect != null)
                {
                    //主要是判断集单的目的仓，非集单始终是当前仓
                    var tempCarType = BaseCheck(db, Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox, collect.UniqueId, BusinessNo,
                        collect.UniqueId, warehouseId, collect.TargetWarehouseId,
                        out targetStorageId, out transferSignList);
                    // Existing records from BaseCheck are returned unchanged, so no new record is
                    // added for this number.
                    if (transferSignList != null && transferSignList.Count > 0) { return transferSignList; }
                    //获取目的仓
                    var recordTargetWarehouseId = GetTargetWarehouse(db, tempCarType, targetStorageId) ?? collect.TargetWarehouseId.Value;

                    // The target warehouse is recomputed here because BaseCheck's adjusted value
                    // stays local; the collect's own target is the fallback.
                    transferSignList.Add(AddTransferSignRecord(db, BusinessNo, collect.UniqueId, Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox, warehouseId,
                        storageId, recordTargetWarehouseId, targetStorageId, collect.UniqueId, CarTypeEnum: tempCarType));
                }
                else //否则查找本土件
                {
                    //如果是页码就查最新的打印流水否则以页码查询
                    var priBox = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == BusinessNo || p.PrintCollectNo == BusinessNo);

                    // A print entry matches either its box number or its collect number, and its
                    // box must already have a target warehouse or a coded exception is thrown.
                    if (priBox != null) //如果是页码
                    {
                        var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == priBox.BoxSerialNo && p.TargetWarehouseId != null)
                            ?? throw new Mellatec.MellatecException(100, 245, 11, User.Language);

                        {
                            // This path uses the print entry's UniqueId as business id and the
                            // box's collect for the receive check.
                            var tempCarType = BaseCheck(db, Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox_ByBox, priBox.UniqueId, BusinessNo,
                               box.CollectUniqueId.Value, warehouseId, box.TargetWarehouseId,
                               out targetStorageId, out transferSignList);
                            if (transferSignList != null && transferSignList.Count > 0) { return transferSignList; }
                            //获取目的仓
                            var recordTargetWarehouseId = GetTargetWarehouse(db, tempCarType, targetStorageId) ?? box.TargetWarehouseId.Value;

                            transferSignList.Add(AddTransferSignRecord(db, BusinessNo, priBox.UniqueId, Mellatec.Api.Enums.TransferSignEnum.StockOutCollectBox_ByBox, warehouseId,
                                storageId, recordTargetWarehouseId, targetStorageId, box.CollectUniqueId.Value, CarTypeEnum: tempCarType));
                            return transferSignList;
                        }
                    }
                    else //如果是箱子
                    {
                        // Only boxes without a target warehouse are matched here; a box number
                        // whose box has one falls through to the order and express lookups.
                        var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == BusinessNo && p.TargetWarehouseId == null);
                        if (box != null)
                        {
                            // The box must belong to a collect, since BaseCheck checks receipt by
                            // collect id.
                            if (box.CollectUniqueId == null)
                            {
                                throw new Mellatec.MellatecException("未能找到集包信息");
                            }
                            //根据箱子所在集单获取相关的业务码(如果箱子未集包是否需要创建业务码)
                            var tempCarType = BaseCheck(db, Mellatec.Api.Enums.TransferSignEnum.StockOutBox, box.UniqueId, BusinessNo,
                                box.CollectUniqueId.Value, warehouseId, box.WarehouseId,
                                out targetStorageId, out transferSignList);

                            if (transferSignList != null && transferSignList.Count > 0) { return transferSignList; }
                            // The box's own warehouse is both the target passed to BaseCheck and
                            // the fallback destination.
                            var recordTargetWarehouseId = GetTargetWarehouse(db, tempCarType, targetStorageId) ?? box.WarehouseId;

                            transferSignList.Add(AddTransferSignRecord(db, BusinessNo, box.UniqueId, Mellatec.Api.Enums.TransferSignEnum.StockOutBox, warehouseId,
                                 storageId, recordTargetWarehouseId, targetStorageId, box.CollectUniqueId.Value, CarTypeEnum: tempCarType));

                            // A box already marked as stocked out to the customer is switched to
                            // intercepted, and the change is saved with the batch.
                            if (box.InStockStatusId == (byte)Mellatec.Api.Enums.InStockStatus.CustomerStockOut)
                            {
                                //如果是客户签收,就拦截签收
                                box.InStockStatusId = (byte)Mellatec.Api.Enums.InStockStatus.Intercept;
                            }
                        }
                        else //如果都没找到
                        {
                            // Cross-border orders are only searched within the last six months and
                            // for the JinBan service type.
                            var limiteDate = DateTime.Now.AddMonths(-6);
                            var exOrder = db.TransnationalExpressOrders.FirstOrDefault(p =>
                                p.OrderNo == BusinessNo &&
                                p.CreatedOn >= limiteDate &&
                                p.ServiceTypeId == (int?)Mellatec.Api.ServiceTypeEnum.JinBan);

                            #region 业务码扫描
                            if (exOrder != null)
                            {
                                //验证包裹配置信息
                                if (exOrder.TargetWarehouseId == null) { throw new Mellatec.MellatecException(100, 245, 16, User.Language); }
                                if (exOrder.ServiceTypeId == null) { throw new Mellatec.MellatecException(100, 245, 17, User.Language); }
                                // Freight owed by the customer on the order must have a payment
                                // time before the order can be signed.
                                if (exOrder.ShouldCustomerAbroadFreight > 0)
                                {
                                    if (exOrder.PayFreightOn == null) { throw new Mellatec.MellatecException(100, 245, 18, User.Language); }
                                }

                                //用于获取出集包uniqueid
                                var boxIds = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == exOrder.TransnationalId && p.BoxId != null)
                                    .Select(p => p.BoxId).ToList();
                                if (boxIds.Count > 0)
                                {
                                    // Any linked box with a positive unpaid freight amount also
                                    // blocks the scan.
                                    var unpaidBox = db.StockOutBoxes.FirstOrDefault(p => boxIds.Contains(p.BoxId) && p.ShouldIncomeCN2THFreightAmount > 0
                                      && p.PayFreightOn == null);
                                    if (unpaidBox != null)
                                    {
                                        throw new Mellatec.MellatecException(100, 245, 19, User.Language);
                                    }
                                }

                                // The first linked box supplies the collect id used for the
                                // receive check.
                                var dt = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxIds.FirstOrDefault())
                                    ?? throw new Mellatec.MellatecException("未能找到集包信息");

                                if (dt.CollectUniqueId == null)
                                {
                                    throw new Mellatec.MellatecException("未能找到集包信息");
                                }
                                // Here the business id is the order's UniqueId, and the order's
                                // target warehouse is the fallback destination.
                                var tempCarType = BaseCheck(db, Mellatec.Api.Enums.TransferSignEnum.StockOutBox_ByBoxNo, exOrder.UniqueId, BusinessNo,
                                     dt.CollectUniqueId.Value, warehouseId, exOrder.TargetWarehouseId,
                                     out targetStorageId, out transferSignList);

                                if (transferSignList != null && transferSignList.Count > 0) { return transferSignList; }
                                var recordTargetWarehouseId = GetTargetWarehouse(db, tempCarType, targetStorageId) ?? exOrder.TargetWarehouseId.Value;

                                transferSignList.Add(AddTransferSignRecord(db, BusinessNo, exOrder.UniqueId,
                                    Mellatec.Api.Enums.TransferSignEnum.StockOutBox_ByBoxNo, warehouseId, storageId,
                                    recordTargetWarehouseId, targetStorageId, dt.CollectUniqueId, CarTypeEnum: tempCarType));

                                // The order is moved to the Confirmed36 status and an operation
                                // record is added; both are saved only if the whole batch saves.
                                exOrder.StatuId = (int)Mellatec.Api.Enums.TransnationalExpressOrderStatu.Confirmed36;
                                db.TransnationalOrderOperationRecords.AddObject(new Mellatec.Data.SqlClient.TransnationalOrderOperationRecord()
                                {
                                    UniqueId = Guid.NewGuid(),
                                    TransnationalId = exOrder.TransnationalId,
                                    TypeId = (int)Mellatec.Api.Enums.TransnationalExpressOrderStatu.Confirmed36,
                                    OperationTime = DateTime.Now,
                                    OperationById = User.UserId,
                                    OperationByName = User.NativeName,
                                    Remark = "中转签收操作"
                                });
                            }
                            #endregion
                            #region 本土件
                            else
                            {
                                // Anything after the first dash is dropped, so E100-2 is looked up
                                // as E100, and the shortened number is also what the new records
                                // store.
                                if (BusinessNo.Contains("-"))
                                {
                                    //本土中转业务码将流水号由原来的逗号变成破折号，扫描的时候将原来的去除，为了兼容以前的数据
                                    BusinessNo = BusinessNo.Split('-')[0];
                                }
                                // Local express numbers are only matched within the last month, a
                                // shorter window than the six months used for cross-border orders.
                                limiteDate = DateTime.Now.AddMonths(-1);
                                //根据业务码找是否属于本土件
                                var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == BusinessNo && p.CreatedOn > limiteDate)
                                    ?? throw new Mellatec.MellatecException($"【{BusinessNo}】未找到当前流水");

                                // An express with no collect box link cannot be scanned; this path
                                // does not call BaseCheck, so no receive check is made.
                                if (!db.Express2CollectBoxes.Any(m => m.ExpressId == express.ExpressId))
                                {
                                    throw new Mellatec.MellatecException($"本土单未集包，无法扫描");
                                }

                                // The extension row is optional; with none, both the
                                // delivered-goods and special flags are false.
                                var express2DeliverGoods = db.BusinessExpressExtends.FirstOrDefault(p => p.ExpressId == express.ExpressId);
                                var expressIsDeliverGoods = express2DeliverGoods?.IsDeliverGoods == true;
                                // The delivered-goods and special flags can change the target
                                // storage GetCarType picks, and delivered goods also make
                                // GetTargetWarehouse use the user's working warehouse.
                                var carType = GetCarType(long.Parse(ddlStorageId.SelectedValue), express.TargetWarehouseId.Value, out targetStorageId,
                                     expressIsDeliverGoods, express2DeliverGoods?.IsSpecial == true);

                                if (!carType.HasValue) { throw new Mellatec.MellatecException(GetText("当前库区还未配置装车类型信息或者配置信息缺失，请联系管理员配置")); }
                                if (carType.Value == Mellatec.Api.Enums.CardType.Abroad_LocalTransfer)
                                {
                                    throw new Mellatec.MellatecException("【" + BusinessNo + "】为移库装车类型，无法和包");
                                }
                                var recordTargetWarehouseId = GetTargetWarehouse(db, carType.Value, targetStorageId, expressIsDeliverGoods) ?? express.TargetWarehouseId.Value;

                                // re counts every split number, reused or new, so the check after
                                // the loop fails only when the express has no split numbers.
                                int re = 0;
                                //本土件就循环查询人所有明细
                                var splitNos = db.BusinessExpressSplitNoes.Where(m => m.ExpressId == express.ExpressId).ToList();

                                // Each split number becomes its own transfer record keyed by its
                                // Id, all sharing the express number as business number.
                                foreach (var item in splitNos)
                                {
                                    //判断该明细是否在中转表存在
                                    if (collectService.CheckTransferSignRecordByBusinessUniqueId(db, item.Id, carType.Value, recordTargetWarehouseId))
                                    {
                                        // An existing live record for the same split, destination
                                        // and loading type is reused instead of adding a
                                        // duplicate.
                                        transferSignList.Add(db.TransferSignRecords.FirstOrDefault(p => p.DeletionStateCode == false && p.BusinessUniqueId == item.Id && p.TargetWarehouseId == recordTargetWarehouseId && p.CarTypeEnumValue == (byte)carType.Value));
                                        re++;
                                        continue;
                                    }
                                    else
                                    {
                                        // New local express records take IsAloneCreated from the
                                        // delivered-goods flag and carry no collect mapping.
                                        transferSignList.Add(AddTransferSignRecord(db, BusinessNo, item.Id, Mellatec.Api.Enums.TransferSignEnum.Express, warehouseId,
                                 storageId, recordTargetWarehouseId, targetStorageId, IsAloneCreated: expressIsDeliverGoods, CarTypeEnum: carType));
                                        re++;
                                    }
                                }

                                if (re <= 0) { throw new Mellatec.MellatecException("本土件未找到待中转的明细"); }
                            }

                            #endregion
                        }
                    }
                }
            }

            return transferSignList;
        }

        /// <summary>
        /// Builds a transfer record and adds it to db without saving; the caller's SaveChanges
        /// persists it, and the returned object lets the caller group it and set its parent id. A
        /// local transfer always targets warehouse 6, and otherwise a null TargetWarehouseId
        /// becomes 0 through GetValueOrDefault. CarTypeEnum must not be null, since its Value is
        /// read.
        /// </summary>
        private Mellatec.Data.SqlClient.TransferSignRecord AddTransferSignRecord(
            Mellatec.Data.SqlClient.ErpEntities db,
            string BusinessOrderNo,
            Guid BusinessUniqueId,
            Mellatec.Api.Enums.TransferSignEnum BusinessEnum,
            int SignWarehouseId,
            long SignStorageId,
            int? TargetWarehouseId,
            long? TargetStorageId = null,
            Guid? MappingCollectUniqueId = null,
            bool IsAloneCreated = false,
            Mellatec.Api.Enums.CardType? CarTypeEnum = Mellatec.Api.Enums.CardType.Transfer)
        {
            // IsShare is read from the radio list when the record is built, so every new record in
            // one run gets the same share choice.
            var TransferSignRecord = new Mellatec.Data.SqlClient.TransferSignRecord()
            {
                UniqueId = System.Guid.NewGuid(),
                SignWarehouseId = SignWarehouseId,
                SignStorageId = SignStorageId,
                TargetStorageId = TargetStorageId,
                TargetWarehouseId = CarTypeEnum == Mellatec.Api.Enums.CardType.Abroad_LocalTransfer ? 6 : TargetWarehouseId.GetValueOrDefault(),
                BusinessOrderNo = BusinessOrderNo,
                BusinessUniqueId = BusinessUniqueId,
                BusinessEnumValue = (byte)BusinessEnum,
                StatusEnumValue = (byte)Mellatec.Api.Enums.TransferSignRecordStatus.None,
                IsAloneCreated = IsAloneCreated,
                MappingCollectUniqueId = MappingCollectUniqueId,
                DeletionStateCode = false,
                CreatedOn = DateTime.Now,
                CreatedById = User.UserId,
                CreatedByName = User.NativeName,
                CarTypeEnumValue = (byte)CarTypeEnum.Value,
                IsShare = rblIsShare.SelectedValue == "1" ? true : false,
            };
            db.TransferSignRecords.AddObject(TransferSignRecord);
            return TransferSignRecord;
        }

        /// <summary>
        /// Service used for the existence checks on transfer records in BaseCheck and in the local
        /// express loop.
        /// </summary>
        private PelbeRex.Wms.Services.CalculateCollectBoxFreightAsync collectService = new PelbeRex.Wms.Services.CalculateCollectBoxFreightAsync();
        /// <summary>
        /// Cookie name under which the selected sign storage is kept between visits.
        /// </summary>
        private readonly string storageKey = "TransferSignStorageID";

        #endregion

        #endregion

        #region Model

        /// <summary>
        /// Pending scanned numbers, stored in ViewState so they survive postbacks; the property
        /// returns null until the first Page_Load creates the list, and items must be serializable
        /// to be kept there.
        /// </summary>
        private System.Collections.Generic.List<DataSourceDto> _transferSignList
        {
            get { return (System.Collections.Generic.List<DataSourceDto>)this.ViewState["_TransferMergeList"]; }
            set { this.ViewState["_TransferMergeList"] = value; }
        }

        /// <summary>
        /// Helper used for warehouse classification and for the storage list bound to the dropdown.
        /// </summary>
        private PelbeRex.Wms.Core.PublicMethod method = new PelbeRex.Wms.Core.PublicMethod();

        /// <summary>
        /// 记录选中的签收库区
        /// </summary>
        protected void ddlStorageId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the newly selected storage in a cookie with no expiry set, so it lasts for
            // the browser session and preselects the storage on the next first load.
            if (!string.IsNullOrEmpty(ddlStorageId.SelectedValue))
            {
                HttpCookie cookieStorage = new HttpCookie(storageKey, ddlStorageId.SelectedValue);
                this.Response.Cookies.Add(cookieStorage);
            }
        }

        /// <summary>
        /// 绑定签收库区
        /// </summary>
        private void BindCurrenctWareStorage()
        {
            // A working warehouse id of 0 falls back to warehouse 6.
            var currentWarehouseId = User.WorkingWarehouseId == 0 ? 6 : User.WorkingWarehouseId.Value;
            var dt = method.GetAbroadCurrentWarehouseStroage(currentWarehouseId, User.Language);
            //获取当前仓库的库区
            this.ddlStorageId.DataSource = dt;
            this.ddlStorageId.DataTextField = "WareStorage";
            this.ddlStorageId.DataValueField = "StorageId";
            this.ddlStorageId.DataBind();
            //调度改造后，考虑到不同人在不同库区操作，如果使用同一cookie值，那么会相互影响
            //所以修改为只在第一次进入页面时使用cookie，后面切换为静态显示的值
            string strCheckValue = this.Request.Cookies.Get(storageKey)?.Value;
            // The cookie value is applied only when the list still contains that storage, so a
            // stale value leaves the default selection.
            if (!string.IsNullOrEmpty(strCheckValue) && ddlStorageId.Items.FindByValue(strCheckValue) != null)
            {
                ddlStorageId.SelectedValue = strCheckValue;
            }
            // On the first load the cookie is rewritten with the effective selection, which may be
            // the list's first storage when no valid cookie existed.
            if (!IsPostBack)
            {
                HttpCookie cookieStorage = new HttpCookie(storageKey, ddlStorageId.SelectedValue);
                this.Response.Cookies.Add(cookieStorage);
            }
        }

        #endregion

        #region sealed class DataSourceDto : Mellatec.DataTransferObject

        /// <summary>
        /// Serializable because instances live in ViewState between postbacks. UniqueId identifies
        /// a row for the remove command, and BusinessOrderNo is the trimmed scanned number.
        /// </summary>
        [Serializable]
        private sealed class DataSourceDto : Mellatec.DataTransferObject
        {
            /// <summary>
            /// 关联单据唯一guid
            /// </summary>
            public Guid UniqueId { get; set; }

            /// <summary>
            /// 单据流水
            /// </summary>
            public string BusinessOrderNo { get; set; }
        }

        #endregion
    }
}
