/*
 * Lets a warehouse user confirm that outbound collection bundles have arrived. A stored procedure
 * supplies a paged search list, while scanning a serial number, GUID or order number adds a bundle
 * to a batch held in ViewState. Hidden fields keep the freight type and warehouse taken from the
 * first scanned bundle. Saving creates one receive record, links the box groups of each master
 * bundle and its non-deleted child bundles to it, and commits. It then sends customer
 * notifications and RabbitMQ messages, whose failures are only logged. Emptying the batch through
 * BindRptList or btnAllRemove_Click also clears the hidden fields, so a new batch starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI.WebControls;
using PelbeRex.Finance.Services;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using Loda.Framework.Rabbit;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Eto;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Web;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using CreateFeeServiceStatusNodeEnums = Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadConfirmReceived : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // PageId is set before the try block on every request because btnClick_Click later
            // passes it to ExceptionHelper.TryCatch.
            PageId = new Guid("9bc3ec5a-a817-4404-9f48-16fb6cbf0e88");
            try
            {
                // Button and title texts are localized through GetText on every request, postbacks
                // included, so they follow the user's language each time.
                btnQuery.Text = GetText("搜索");
                btSave.Text = GetText("保存");
                pgTitle.Title = GetText("确认收货");
                // Defaults and bindings run only on the first GET. Postbacks keep control values
                // and ViewState, so resetting them here would wipe a batch that is in progress.
                if (!IsPostBack)
                {
                    dpFrom.Date = DateTime.Now;
                    dpTo.Date = DateTime.Now;
                    dpReceiveOn.Date = DateTime.Now;
                    // Preselects the freight type filter value 1 for the first search.
                    rblTypeId.SelectedValue = ((byte)1).ToString();

                    BindCurrenctWareStorage();
                    BindCompany();
                    // The batch must be created here because the StockCollectBoxList getter
                    // returns null when nothing was stored, and later handlers call Add, Count and
                    // FirstOrDefault on it.
                    StockCollectBoxList = new List<StockCollectBox>();
                    BindData(0);
                }

                // Focus returns to the scan box after every request, so the next scanned code
                // lands there without a click.
                txtCollectSerialNo.Focus();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// The batch of bundles chosen for confirmation. It lives in ViewState so it survives
        /// postbacks, which means StockCollectBox must be serializable. The getter casts whatever
        /// is stored and returns null if the value was never set.
        /// </summary>
        private List<StockCollectBox> StockCollectBoxList
        {
            get { return (List<StockCollectBox>)ViewState["StockCollectBoxList"]; }
            set { ViewState["StockCollectBoxList"] = value; }
        }

        /// <summary>
        /// 绑定当前用户的仓库库区
        /// </summary>
        private void BindCurrenctWareStorage()
        {
            PublicMethod publicMethod = new PublicMethod();
            // A working warehouse id of 0 falls back to warehouse 6. Otherwise the user's own
            // warehouse selects which storage areas are listed.
            var warehouseId = User.WorkingWarehouseId == 0 ? 6 : User.WorkingWarehouseId.Value;
            DataTable dtWareStorage = publicMethod.GetAbroadCurrentWarehouseStroage(warehouseId, User.Language);
            // 绑定下拉列表
            this.ddlStorageId.DataSource = dtWareStorage;
            this.ddlStorageId.DataTextField = "WareStorage";
            // The value field is StorageId, which btSave_Click parses as a long. Each item shows
            // the WareStorage column.
            this.ddlStorageId.DataValueField = "StorageId";
            this.ddlStorageId.DataBind();
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search always restarts at the first page.
            BindData(0);
        }

        private void BindCompany()
        {
            using (ErpEntities ErpDB = new ErpEntities())
            {
                // The query is deferred, so it runs during DataBind. That is why binding must stay
                // inside the using block, before the context is disposed.
                var queryComapnys = from p in ErpDB.Base_Dictionary
                    where p.Type == 61 && p.DeletionStateCode == 0
                    select p;
                rblCompany.DataSource = queryComapnys;
                rblCompany.DataTextField = "CnName";
                // Item values come from the dictionary Value column, and btSave_Click parses the
                // selection with byte.Parse, so these values must fit in a byte.
                rblCompany.DataValueField = "Value";
                rblCompany.DataBind();
                // Company 15 is the default selection.
                rblCompany.SelectedValue = ((byte)15).ToString();
            }
        }



        #region 收货大包

        #region 绑定分页列表

        /// <summary>
        /// Fills the search repeater with one page and updates the pager total. Any error is shown
        /// in the message box instead of breaking the page.
        /// </summary>
        private void BindData(int pageIndex)
        {
            try
            {
                int count;
                var list = GetList(pageIndex, Pager1.PageSize, out count);
                rptClaim.DataSource = list;
                rptClaim.DataBind();
                Pager1.TotalRecords = count;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        public List<StockCollectBox> GetList(int currentIndex, int pageSize, out int total)
        {
            List<StockCollectBox> list = new List<StockCollectBox>();

            // The search is filtered by the same warehouse drop-down that btnClick_Click uses to
            // validate scans.
            int wareHouseId = ddlWarehouse.SelectedWarehouseId;

            if (cbNoPage.Checked)
            {
                // With paging off, one call returns up to 1000 rows and the pager is hidden.
                pageSize = 1000;
                Pager1.Visible = false;
            }

            SqlParameter[] pars =
            {
                new SqlParameter("@PageSize", pageSize),
                new SqlParameter("@PageIndex", currentIndex > 0 ? currentIndex + 1 : 1),
                new SqlParameter("@WarehouseId", wareHouseId),
                new SqlParameter("@CtwOrderNo", txtOrderNo.Text.Trim()),
                new SqlParameter("@SignInFrom", this.dpFrom.Date),
                new SqlParameter("@SignInTo", this.dpTo.Date),
                new SqlParameter("@FreightType", rblTypeId.SelectedId),
                new SqlParameter("@IsSure", rblSure.SelectedValue)
            };
            // The procedure returns two tables. Table 0 holds the total row count in its first
            // cell, and table 1 holds the rows of the requested page.
            var ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetAboradReceiveCollectList", pars);
            DataTable dt = ds.Tables[1];
            total = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    StockCollectBox model = new StockCollectBox
                    {
                        CollectUniqueId = (Guid)dr["CollectId"],
                        FreightTypeId = Convert.ToByte(dr["TranationalFreightTypeId"]),
                        CtwOrderNo = dr["orderno"].ToString(),
                        Weight = !string.IsNullOrEmpty(dr["TotalWeight"].ToString()) ? Convert.ToDecimal(dr["TotalWeight"]) : 0,
                        Volume = !string.IsNullOrEmpty(dr["TotalVolume"].ToString()) ? Convert.ToDecimal(dr["TotalVolume"]) : 0,
                        FreightType = dr["cnname"].ToString(),
                        SerialNo = dr["serialno"].ToString(),
                        CreatedOn = DateTime.Parse(dr["CreatedOn"].ToString()),
                        RecordId = !string.IsNullOrEmpty(dr["UniqueId"].ToString()) ? Guid.Parse(dr["UniqueId"].ToString()) : null
                    };
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Rebinds using the page index the pager has just moved to.
            BindData(Pager1.PageIndex);
        }

        #endregion

        protected void lbnRemove_click(object sender, EventArgs e)
        {
            try
            {
                // The link's CommandArgument carries the bundle's CollectUniqueId, which is
                // matched against the batch.
                Guid id = Guid.Parse(((LinkButton)sender).CommandArgument);
                StockCollectBox model = StockCollectBoxList.FirstOrDefault(p => p.CollectUniqueId == id);
                // If no bundle matches, model is null and List.Remove returns false without
                // changing the list.
                StockCollectBoxList.Remove(model);
                // Rebinding refreshes the totals. If this removal empties the batch, it also
                // clears the freight type and warehouse hidden fields, so the next scan may set
                // new ones.
                BindRptList();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Keeps the batch's freight type and warehouse in hidden fields. For freight type, the
        /// first non-null value is stored, a later different value throws, and null clears the
        /// field. For example, an empty field given 3 becomes "3", and a later 5 throws. For
        /// warehouse, only the first value is stored and later values are not compared. A null
        /// warehouse clears the field.
        /// </summary>
        private void BindBasicInfo(byte? freight_type_id, int? ware_id)
        {
            if (freight_type_id.HasValue)
            {
                string freightType_hf = hfFreightType.Value;
                if (!string.IsNullOrEmpty(freightType_hf))
                {
                    // The comparison uses string forms, so byte 3 matches the stored "3".
                    if (freight_type_id.ToString() != freightType_hf)
                    {
                        throw new Exception("请选择同一种运输方式");
                    }
                }
                else
                {
                    hfFreightType.Value = freight_type_id.ToString();
                }
            }
            else
            {
                hfFreightType.Value = "";
            }

            if (ware_id.HasValue)
            {
                string warehouse_hf = hfWarehouse.Value;
                if (string.IsNullOrEmpty(warehouse_hf))
                {
                    hfWarehouse.Value = ware_id.ToString();
                }

            }
            else
            {
                hfWarehouse.Value = "";
            }
        }

        #region 保存

        private void SaveData()
        {
            try
            {
                AvoidRefresh();
                using (var erp = new ErpEntities())
                {
                    foreach (RepeaterItem item in rptBoxList.Items)
                    {
                        var hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                        var hfNoticeId = (HiddenField)item.FindControl("hfNoticeId");
                    }
                    erp.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion


        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows contain the template controls. Header, footer and separator rows are
            // skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockCollectBox model = e.Item.DataItem as StockCollectBox;
                var lbnAddList = (LinkButton)e.Item.FindControl("lbnAddList");
                lbnAddList.Text = GetText("添加");
                var cbItem = (System.Web.UI.HtmlControls.HtmlInputCheckBox)e.Item.FindControl("cbItem");
            }
        }

        #endregion

        /// <summary>
        /// Recomputes the count and the weight and volume totals from the whole batch on every
        /// call. For example, two bundles weighing 1.5 and 2.25 show a weight of 3.75.
        /// </summary>
        private void BindRptList()
        {
            if (StockCollectBoxList.Count() > 0)
            {
                litCount.Text = StockCollectBoxList.Count().ToString();
                litWeight.Text = StockCollectBoxList.Sum(p => p.Weight).ToString();
                litVolume.Text = StockCollectBoxList.Sum(p => p.Volume).ToString();
            }
            else
            {
                // An empty batch clears the hidden fields so the next scan starts a new freight
                // type and warehouse.
                hfFreightType.Value = "";
                hfWarehouse.Value = "";
                litCount.Text = "0";
                litWeight.Text = "0.00";
                litVolume.Text = "0.00";
            }
            rptBoxList.DataSource = StockCollectBoxList;
            rptBoxList.DataBind();
        }

        protected void btnAllRemove_Click(object sender, EventArgs e)
        {
            try
            {
                hfWarehouse.Value = "";
                hfFreightType.Value = "";
                // Replaces the batch with a new empty list rather than leaving null, because later
                // handlers dereference it.
                StockCollectBoxList = new List<StockCollectBox>();
                BindRptList();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These hidden fields are filled by scanning, so an empty value means no bundle
                // was added to the current batch.
                if (string.IsNullOrEmpty(hfWarehouse.Value))
                {
                    throw new Exception("仓储中心为空");
                }
                if (string.IsNullOrEmpty(hfFreightType.Value))
                {
                    throw new Exception("运输方式为空");
                }

                DateTime now = DateTime.Now;
                DateTime receivedOn = dpReceiveOn.Date.Value;

                // An empty value or "0" counts as no storage area chosen.
                if (string.IsNullOrEmpty(ddlStorageId.SelectedValue) || ddlStorageId.SelectedValue == "0")
                {
                    throw new Exception("请选择库区！");
                }
                long storageId = long.Parse(ddlStorageId.SelectedValue);
                using (var erp = new ErpEntities())
                {
                    // The record's warehouse comes from the chosen storage row, not from the
                    // hfWarehouse field.
                    var warehouse = erp.Storages.FirstOrDefault(x => x.StorageId == storageId);

                    // One receive record is created per save, and every bundle saved in this call
                    // links to its RecordId.
                    var AbroadReceiveRecord = new AbroadReceiveRecord
                    {
                        RecordId = Guid.NewGuid(),
                        WarehouseId = warehouse.WarehouseId,
                        StorageId = warehouse.StorageId,
                        CreatedById = User.UserId,
                        CreatedByName = User.NativeName,
                        CreatedOn = now,
                        ReceivedOn = receivedOn,
                        ModifiedById = User.UserId,
                        ModifiedByName = User.NativeName,
                        ModifiedOn = now,
                        DeletionStateCode = 0,
                        TotalWeight = string.IsNullOrEmpty(txtWeight.Text.Trim()) ? null : decimal.Parse(txtWeight.Text.Trim()),
                        TotalVoume = string.IsNullOrEmpty(txtVolume.Text.Trim()) ? null : decimal.Parse(txtVolume.Text.Trim()),
                        Remark= txtRemark.Text.Trim(),
                        AbroadCompanyId = byte.Parse(rblCompany.SelectedValue),
                        FreightTypeId = byte.Parse(hfFreightType.Value)

                    };
                    // AddObject only stages the record. Nothing is written until SaveChanges, so
                    // an exception thrown anywhere in the loop below leaves the database
                    // unchanged.
                    erp.AbroadReceiveRecords.AddObject(AbroadReceiveRecord);

                    // models collects the notification targets: one per distinct VipCode, and one
                    // per target warehouse for bundles without a VipCode. collectIds gathers every
                    // master and child bundle id for the RabbitMQ messages.
                    List<Model> models = new List<Model>();
                    List<Guid> collectIds = new List<Guid>();
                    // Iterates the rendered batch rows rather than StockCollectBoxList. Each row's
                    // hfId holds the bundle's unique id.
                    foreach (RepeaterItem item in rptBoxList.Items)
                    {
                        var hfId = (HiddenField)item.FindControl("hfId");
                        var collectid = Guid.Parse(hfId.Value);
                        var collect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectid)
                                      ?? throw new Exception("未找到集包信息");
                        // A child bundle in the batch aborts the whole save, and the error names
                        // its master's serial number so the user can scan that instead.
                        if (collect.ParentId != null)
                        {
                            var parentCollect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collect.ParentId) ?? throw new Exception("该子包未找到主包信息，请联系IT处理");
                            throw new Exception("子包不能单独确认，请使用主包，主包号：" + parentCollect.CollectSerialNo);
                        }

                        var collectIdList = new List<Guid>();
                        collectIdList.Add(collect.UniqueId);
                        // The master and its non-deleted child bundles are processed together, so
                        // confirming a master also covers its children.
                        var cIds = erp.StockOutCollectBoxes.Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode == 0).ToList();
                        foreach (var id in cIds)
                        {
                            collectIdList.Add(id.UniqueId);
                        }

                        foreach (var coId in collectIdList)
                        {
                            // Boxes without a TargetWarehouseId are grouped by warehouse and
                            // bundle, and null abroad weights and volumes count as 0. For example,
                            // two boxes in one warehouse weighing 1.2 and null form one group with
                            // weight 1.2.
                            var co2wa = erp.StockOutBoxes.Where(a => !a.TargetWarehouseId.HasValue && a.CollectUniqueId == coId)
                                .GroupBy(a => new { a.WarehouseId, a.CollectUniqueId })
                                .Select(g => new { g.Key.WarehouseId, g.Key.CollectUniqueId, BoxWeight = g.Sum(a => a.AbroadBoxWeight != null ? a.AbroadBoxWeight.Value : 0), BoxVolume = g.Sum(a => a.AbroadBoxVolume != null ? a.AbroadBoxVolume.Value : 0) })
                                .ToList();
                            foreach (var boxGroup in co2wa)
                            {
                                // The group's bundle is loaded again because it may be a child,
                                // whose VipCode and target warehouse can differ from the master's.
                                var checkCollect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == boxGroup.CollectUniqueId);
                                if (checkCollect != null)
                                {
                                    try
                                    {
                                        // Bundles with a VipCode are deduplicated by that code.
                                        // Others are deduplicated by target warehouse, and target
                                        // warehouse 6 is left out of that path.
                                        if (!string.IsNullOrEmpty(checkCollect.VipCode))
                                        {
                                            var model = models.FirstOrDefault(p => p.VipCode == checkCollect.VipCode);
                                            if (model == null)
                                            {
                                                models.Add(new Model()
                                                {
                                                    VipCode = checkCollect.VipCode,
                                                    WareId = checkCollect.TargetWarehouseId.Value
                                                });
                                            }
                                        }
                                        else
                                        {
                                            if (!(checkCollect.TargetWarehouseId == 6))
                                            {
                                                var model = models.FirstOrDefault(p => p.WareId == checkCollect.TargetWarehouseId);
                                                if (model == null)
                                                {
                                                    models.Add(new Model()
                                                    {
                                                        WareId = checkCollect.TargetWarehouseId.Value
                                                    });
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }

                                // An existing link row for the same bundle and warehouse is
                                // reused. It is only given this RecordId when its RecordId is
                                // empty, so a row already linked to an earlier record keeps that
                                // link.
                                var StockOutCollect2ReceiveRecords = erp.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == boxGroup.CollectUniqueId && p.TargetWarehouseId == boxGroup.WarehouseId);
                                if (StockOutCollect2ReceiveRecords != null)
                                {
                                    if (!StockOutCollect2ReceiveRecords.RecordId.HasValue)
                                    {
                                        StockOutCollect2ReceiveRecords.RecordId = AbroadReceiveRecord.RecordId;
                                    }
                                }
                                else
                                {
                                    // A new link row stores the group's summed weight and volume.
                                    // Its CTWOrderNo comes from the master bundle, even for child
                                    // groups.
                                    erp.StockOutCollect2ReceiveRecords.AddObject(new StockOutCollect2ReceiveRecords()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        CollectUniqueId = boxGroup.CollectUniqueId.Value,
                                        CTWOrderNo = collect?.CTWOrderNo ?? string.Empty,
                                        RecordId = AbroadReceiveRecord.RecordId,
                                        Weight = boxGroup.BoxWeight,
                                        Voulme = boxGroup.BoxVolume,
                                        TargetWarehouseId = boxGroup.WarehouseId

                                    });
                                }
                            }

                        }
                        // Master and child ids are added only after all of their groups are
                        // staged, so a thrown exception leaves collectIds unused.
                        collectIds.AddRange(collectIdList);
                    }

                    // A return of zero written entities is treated as failure and reported through
                    // msg.
                    if (erp.SaveChanges() <= 0)
                    {
                        throw new MellatecException("确认收货失败");
                    }

                    //推送消息
                    try
                    {
                        // Messaging runs after the commit. Its failures are only logged, so the
                        // confirmation still counts as successful.
                        List<long> uIds = new List<long>();
                        foreach (var box in models)
                        {
                            if (!string.IsNullOrEmpty(box.VipCode))
                            {
                                // A VIP code is mapped to a customer through VVipUser2Customers.
                                // Codes without a mapping are skipped.
                                var vvipUse = erp.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == box.VipCode);
                                if (vvipUse != null)
                                {
                                    uIds.Add(vvipUse.CustomerId);
                                }
                            }
                            else
                            {
                                // Targets without a VIP code use the procedure's first returned
                                // row as the agent customer for that warehouse. If it returns no
                                // rows, that target is skipped.
                                DataTable sd = DB.GetData(DB.DataBase.ERP, "GetAgentCustomerId",
                                    new SqlParameter("@WareHouseId", box.WareId));
                                if (sd.Rows.Count > 0)
                                {
                                    uIds.Add(long.Parse(sd.Rows[0]["CustomerId"].ToString()));
                                }
                            }

                        }

                        //推送中心仓apk
                        if (uIds.Count > 0)
                        {
                            NotifyService service = new NotifyService();
                            // A single notification task covers all collected users and is tied to
                            // the new receive record id.
                            service.CreateNotificationTask(uIds, AbroadReceiveRecord.RecordId, SendNoticeType.已确认到达);
                        }

                        //ERP通知
                        collectIds = collectIds.Distinct().ToList();

                        // Messages are published only when at least one bundle id was collected.
                        if (collectIds.Count > 0)
                        {

                            var producer = new RabbitProducerBuilder()
                                .SetExchange(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false)
                                .SetRoutingKey(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushLogisticsRoutingKey)
                                .Build();
                            // The helper builds the logistics-node messages from the context and
                            // bundle ids, and each resulting string is published through the
                            // producer built above.
                            DealERPMessageHelper.ERPPushLogisticNode(erp, collectIds, "海外仓确认到货", modelString =>
                            {
                                producer.PublishMessage(modelString);
                            });

                            //计费并发送rabbitMq消息
                            string jsonToPublic = NewtonsoftJsonHelper.ObjectToJSON(new CreateFeeServiceEto
                            { 
                                SourceType = CreateFeeServiceStatusNodeEnums.确认到货.ToString(),
                                StatusNodeType = (byte)CreateFeeServiceStatusNodeEnums.确认到货,
                                StatusNodeValue = new CreateFeeServiceStatusNodeValueObjectEto()
                                {
                                    ValueString = string.Join(",", collectIds),
                                },
                                CreatedOn =now
                            });

                            var producerNode= new RabbitProducerBuilder()
                            .SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                            .SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue)
                            .Build();
                            producerNode.PublishMessage(jsonToPublic);
                            // The published JSON is logged so the fee message can be traced
                            // afterwards.
                            Instance.Info($"{CreateFeeServiceStatusNodeEnums.确认到货}:ERP已执行推送RabbitMQ消息操作，数据【{jsonToPublic}】");
                        }

                    }
                    catch (Exception PExc)
                    {
                        Instance.Info($"{CreateFeeServiceStatusNodeEnums.确认到货}:ERP已执行推送RabbitMQ消息操作，异常信息【{PExc.Message}】", PExc);
                    }

                    // After success, the search list reloads from the first page. The batch is
                    // emptied, and BindRptList then clears the hidden fields and totals.
                    BindData(0);
                    StockCollectBoxList = new List<StockCollectBox>();
                    BindRptList();
                    msg.Show("确认收货成功", MessageBox.Style.Ok);
                }


            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }


        }

        protected void btnClick_Click(object sender, EventArgs e)
        {
            // TryCatch runs the first delegate with PageId and msg. The second delegate clears the
            // scan box and puts focus back on it.
            ExceptionHelper.TryCatch(() =>
            {
                string collectSerialNo = txtCollectSerialNo.Text;
                using (var erp = new ErpEntities())
                {
                    Guid scannedId;
                    // The isGuid guard keeps the default scannedId out of the match when the
                    // scanned text is not a GUID.
                    bool isGuid = Guid.TryParse(collectSerialNo, out scannedId);
                    // A scanned code may be a collect serial number, a bundle unique id or a CTW
                    // order number. When several bundles match, the first one found is used.
                    var collect = erp.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectSerialNo || (isGuid && p.UniqueId == scannedId) || p.CTWOrderNo == collectSerialNo);
                    if (collect == null)
                    {
                        throw new Exception(GetText("未找到集包信息"));
                    }
                    // The same bundle cannot appear twice in a batch.
                    if (StockCollectBoxList.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId) != null)
                        throw new Exception("请选择其他集包单");
                    // The bundle's first box must belong to the warehouse selected in the
                    // drop-down.
                    if (erp.StockOutBoxes.First(p => p.CollectUniqueId == collect.UniqueId).WarehouseId != ddlWarehouse.SelectedWarehouseId)
                    {
                        throw new Exception("本仓库未找到该集包单信息");
                    }

                    var collectDetail = new StockCollectBox()
                    {
                        RowIndex = ddlWarehouse.SelectedWarehouseId,
                        CtwOrderNo = collect.CTWOrderNo,
                        SerialNo = collect.CollectSerialNo,
                        CollectUniqueId = collect.UniqueId,
                        Weight = collect.TotalWeight ?? 0,
                        Volume = collect.TotalVolume ?? 0,
                        FreightTypeId = collect.TranationalFreightTypeId,
                        FreightType = erp.Base_Dictionary
                            .FirstOrDefault(p => p.Type == 24 && p.DeletionStateCode == 0 && p.Value == collect.TranationalFreightTypeId).CnName,
                        RecordId = null,

                    };
                    // The first scanned bundle fixes the freight type for the batch, and any later
                    // bundle with a different type is rejected. That check runs before the add
                    // below, so the mismatching bundle is not put into the list.
                    BindBasicInfo(collect.TranationalFreightTypeId, ddlWarehouse.SelectedWarehouseId);
                    StockCollectBoxList.Add(collectDetail);
                    // Rebinding refreshes the batch grid and its totals.
                    BindRptList();
                }
                return true;
            }, () =>
            {
                txtCollectSerialNo.Text = "";
                txtCollectSerialNo.Focus();
            }, PageId, msg, null, false);
        }
    }
}
