/*
 * Scanned collect-package serial numbers build up a list kept in view state, and one save then
 * confirms receipt of every listed package. A scan looks up the package, rejects unknown or
 * already-listed serials, requires the same freight type as earlier scans through hidden fields,
 * appends the entry and marks the package as scanned in the database at once. Save checks the
 * warehouse, freight type and storage area, then creates one receive record. It links each main
 * package and its child packages to that record per box warehouse and commits everything in a
 * single SaveChanges. Customer notifications and RabbitMQ messages follow the commit, and their
 * failures are only logged; the list redraw and the remove button keep the totals and hidden
 * fields in step with the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using PelbeRex.Wms.Core;
using System.Data;
using Mellatec.Email.Services;
using Loda.Framework.Rabbit;
using Mellatec.Api;
using PelbeRex.Wms.Services;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadBatchConfirmReceive : MemberPage
    {
        /// <summary>
        /// PageId is set on every request, while list, company and storage setup run only on the
        /// first load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // 设置页面主键
            this.PageId = new Guid("a3ce38c6-6826-4356-89c0-c039206ba7d3");

            // On postbacks, view state restores the scanned list and the control values, so
            // running this setup again would wipe the boxes already scanned.
            if (!Page.IsPostBack)
            {
                // The list must exist before the first scan: without it the getter returns null
                // and the lookups on it throw.
                StockCollectBoxList = new List<StockCollectBox>();
                // The default company is stored as the text of a byte because save reads it back
                // with byte.Parse.
                rblCompany.SelectedValue = ((byte)15).ToString();
                // 聚焦条码输入文本框
                txtCollectSerialNo.Focus();
                // The dropdown is bound once; view state keeps its items across postbacks.
                BindCurrenctWareStorage();
            }
        }

        /// <summary>
        /// 扫描查询的记录集包选择暂存表 页面缓存
        /// </summary>
        private List<StockCollectBox> StockCollectBoxList
        {
            // The list lives in view state, so StockCollectBox must stay serializable. Add and
            // Remove on the returned instance change the stored list directly, without calling the
            // setter.
            get { return (List<StockCollectBox>)ViewState["StockCollectBoxList"]; }
            set { ViewState["StockCollectBoxList"] = value; }
        }

        /// <summary>
        /// 保存扫描查询的箱子基本信息
        /// </summary>
        private void BindBasicInfo(byte? freight_type_id, int? ware_id)
        {
            //运输方式
            if (freight_type_id != null)
            {
                // The first scan that has a freight type records it. Later scans are compared as
                // text, e.g. a stored "2" and a scanned 3 give "3" != "2" and throw before the box
                // is added.
                string freightTypeId = hfFreightType.Value;
                if (!string.IsNullOrEmpty(freightTypeId))
                {
                    if (freight_type_id.ToString() != freightTypeId)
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
                // A package without a freight type clears the field, so the next typed scan
                // records its own value instead of being compared.
                hfFreightType.Value = "";
            }
            //仓库
            if (ware_id != null)
            {
                // Only the first non-null warehouse is kept. Later scans with a different
                // warehouse are not compared and are accepted.
                string wareId = hfWarehouse.Value;
                if (string.IsNullOrEmpty(wareId))
                {
                    hfWarehouse.Value = ware_id.ToString();
                }
            }
            else
            {
                // A package without a target warehouse clears the field, and save then stops with
                // its empty-warehouse error.
                hfWarehouse.Value = "";
            }
        }


        /// <summary>
        /// 绑定当前库区
        /// </summary>
        private void BindCurrenctWareStorage()
        {
            PublicMethod pm = new PublicMethod();
            // A working warehouse of null or 0 falls back to the abroad warehouse value; any other
            // id, e.g. 7, is used as is.
            int warehouseId = base.User.WorkingWarehouseId == 0 || base.User.WorkingWarehouseId == null ? (int)PelbeRexChildWarehouseType.AbroadWarehouse : base.User.WorkingWarehouseId.Value;
            DataTable dt = pm.GetAbroadCurrentWarehouseStroage(warehouseId, base.User.Language);
            // StorageId values are later parsed as long by save, which treats an empty value or
            // "0" as no selection.
            this.ddlStorageId.DataSource = dt;
            this.ddlStorageId.DataTextField = "WareStorage";
            this.ddlStorageId.DataValueField = "StorageId";
            this.ddlStorageId.DataBind();
        }

        protected void btnSerach_Click(object sender, EventArgs e)
        {
            // The first delegate does the scan and returns true; both delegates end with an empty,
            // focused input box ready for the next scan.
            ExceptionHelper.TryCatch(() =>
            {
                string collectSerialNo = this.txtCollectSerialNo.Text;

                // 扫描的不是箱子
                #region var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectSerialNo);

                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // The serial must match exactly; an unknown serial stops the scan before
                    // anything in the list or the database changes.
                    var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == collectSerialNo);
                    if (collect == null)
                    {
                        throw new Exception($"海外确认收货失败，集包号【{collectSerialNo}】无效");
                    }

                    // Duplicates are detected by the package UniqueId, not by the typed text.
                    var box = StockCollectBoxList.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId);
                    if (box != null)
                    {
                        throw new Exception("该箱子已经在当前列表，集包号：" + collect.CollectSerialNo);
                    }

                    //绑定基本信息
                    //运输方式，必须为同一运输方式
                    int? wareId = collect.TargetWarehouseId;
                    byte? freightTypeId = collect.FreightTypeId;
                    // Validation runs before Add, so a freight-type mismatch leaves the list and
                    // the database untouched.
                    BindBasicInfo(freightTypeId != null ? Convert.ToByte(freightTypeId) : null, wareId);
                    // Missing weight, volume, freight type or warehouse are stored as 0, so the
                    // totals can always sum.
                    StockCollectBoxList.Add(new StockCollectBox { CollectUniqueId = collect.UniqueId, SerialNo = collect.CollectSerialNo, CtwOrderNo = collect.CTWOrderNo, Weight = collect.TotalWeight ?? 0, Volume = collect.TotalVolume ?? 0, FreightTypeId = freightTypeId ?? 0, WarehouseId = wareId ?? 0, CreatedOn = DateTime.Now });
                    BindRptList();

                    // The scanned marker is written and saved right away, apart from the later
                    // confirm. Removing the entry from the list does not reset it.
                    collect.PackingBoxType = 1;//海外单独确认收货,其他地方（集包确认）代表空的PackingBoxType，则为1：表示箱子被扫描了
                    db.SaveChanges();

                }
                #endregion
                // Clearing the box lets the next scan start on an empty field.
                this.txtCollectSerialNo.Text = string.Empty;
                this.txtCollectSerialNo.Focus();
                return true;
            }, () =>
            {
                this.txtCollectSerialNo.Text = string.Empty;
                this.txtCollectSerialNo.Focus();
            }, this.PageId, msg, null, false);
        }

        private void BindRptList()
        {
            // The repeater rows also carry each package id in hfId, and save reads those rows
            // back.
            rptBoxList.DataSource = StockCollectBoxList;
            rptBoxList.DataBind();

            // Totals are plain sums, e.g. weights 1.5 and 2.25 show "3.75".
            if (StockCollectBoxList.Count() > 0)
            {
                litCount.Text = StockCollectBoxList.Count().ToString();
                labCount.Text = StockCollectBoxList.Count().ToString();
                litWeight.Text = StockCollectBoxList.Sum(p => p.Weight).ToString();
                litVolume.Text = StockCollectBoxList.Sum(p => p.Volume).ToString();
            }
            else
            {
                // An empty list forgets the freight type and warehouse, so the next scan sets them
                // afresh.
                hfFreightType.Value = "";
                hfWarehouse.Value = "";
                litCount.Text = "0";
                labCount.Text = "0";
                litWeight.Text = "0.00";
                litVolume.Text = "0.00";
            }
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region 校验数据

                //仓储中心是否存在
                if (string.IsNullOrEmpty(hfWarehouse.Value))
                    throw new Exception("仓储中心为空");

                //运输方式是否存在
                if (string.IsNullOrEmpty(hfFreightType.Value))
                    throw new Exception("运输方式为空");

                // One timestamp serves the record's created and modified times and the fee
                // message.
                DateTime now = DateTime.Now;
                DateTime receiveOn = dpReceiveOn.Date.Value;

                long? storageId = 0;
                // An empty value or "0" means no storage area was chosen, and the save stops
                // before any database work.
                if(string.IsNullOrEmpty(ddlStorageId.SelectedValue) || ddlStorageId.SelectedValue == "0")
                {
                    throw new Exception("请选择库区！");
                }
                else
                {
                    storageId = long.Parse(ddlStorageId.SelectedValue);
                }
                // Gathers the main and child package ids confirmed in this save for the messages
                // sent after commit.
                List<Guid> removeBoxUniqueIds = new List<Guid>();
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {

                    // The record takes its warehouse from the chosen storage row. The hidden
                    // warehouse field is only checked for being non-empty.
                    var storage = db.Storages.FirstOrDefault(x => x.StorageId == storageId);
                    //首先添加记录
                    var model = new AbroadReceiveRecord()
                    {
                        RecordId = Guid.NewGuid(),
                        WarehouseId = storage.WarehouseId,
                        StorageId = storage.StorageId,
                        CreatedById = base.User.UserId,
                        CreatedByName = base.User.NativeName,
                        CreatedOn = now,
                        ReceivedOn = receiveOn,
                        ModifiedById = base.User.UserId,
                        ModifiedByName = base.User.NativeName,
                        ModifiedOn = now,
                        DeletionStateCode = 0,
                        Remark = txtRemark.Text.Trim(),
                        AbroadCompanyId = byte.Parse(rblCompany.SelectedValue),
                        FreightTypeId = byte.Parse(hfFreightType.Value),
                        TotalWeight = string.IsNullOrEmpty(txtWeight.Text.Trim()) ? null : decimal.Parse(txtWeight.Text.Trim()),
                        TotalVoume = string.IsNullOrEmpty(txtVolume.Text.Trim()) ? null : decimal.Parse(txtVolume.Text.Trim())
                    };
                    // The record is only queued here. It is written together with the package
                    // links at the single SaveChanges below.
                    db.AbroadReceiveRecords.AddObject(model);

                    //合作代理商VIP账号
                    List<Model> modelList = new List<Model>();
                    //已确认收货箱子

                    foreach (RepeaterItem item in rptBoxList.Items)
                    {
                        #region 更新集包表
                        // Each repeater row's hidden field holds the package UniqueId; a value
                        // that is not a GUID throws from Guid.Parse.
                        var hfId = (HiddenField)item.FindControl("hfId");
                        var collectid = Guid.Parse(hfId.Value);//collectUniqueId
                        // Any throw inside this loop happens before SaveChanges, so nothing from
                        // this save is written.
                        var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectid) ?? throw new Exception("未找到集包信息");
                        // Only main packages can be confirmed. A child is rejected, and the
                        // message names its parent's serial.
                        if (collect.ParentId != null)
                        {
                            var parent = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collect.ParentId) ?? throw new Exception("该子包未找到主包信息，请联系IT处理");
                            throw new Exception("子包不能单独确认，请使用主包，主包号：" + parent.CollectSerialNo);
                        }
                        List<Guid> collectIdList = new List<Guid>();
                        collectIdList.Add(collect.UniqueId);
                        // Non-deleted children join the main package, e.g. main A with children B
                        // and a deleted C gives [A, B].
                        var collectList = db.StockOutCollectBoxes.Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode == 0).ToList();
                        foreach (var record in collectList)
                        {
                            collectIdList.Add(record.UniqueId);
                        }
                        #endregion
                        foreach(var coId in collectIdList)
                        {  
                            // Boxes with no target warehouse are grouped per warehouse for this
                            // package, and null weights or volumes count as 0. E.g. warehouse 5
                            // boxes weighing 2, null and 3 give one row of weight 5.
                            var co2wa = db.StockOutBoxes.Where(a => !a.TargetWarehouseId.HasValue && a.CollectUniqueId == coId).GroupBy(a => new { a.WarehouseId, a.CollectUniqueId })
                            .Select(a => new { WarehouseId = a.Key.WarehouseId, CollectUniqueId = a.Key.CollectUniqueId, BoxWeight = a.Sum(d => d.AbroadBoxWeight != null ? d.AbroadBoxWeight.Value : 0), BoxVolume = a.Sum(d => d.AbroadBoxVolume != null ? d.AbroadBoxVolume.Value : 0) }).ToList();
                            // A main or child package with no such boxes stops the whole save.
                            if (co2wa.Count == 0)
                            {
                                throw new MellatecException($"当前集包{collect.CollectSerialNo}的海外箱子相关的记录未找到，操作失败！");
                            }
                            foreach (var w2a in co2wa)
                            {
                                #region 合作代理商VIP账号

                                // Notification targets are deduplicated: by VIP code when the
                                // package has one, otherwise by target warehouse unless that is
                                // the abroad warehouse. Exceptions here, such as a null target
                                // warehouse, are discarded, so the link below is still made.
                                var checkCollect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == w2a.CollectUniqueId);
                                if (checkCollect != null)
                                {
                                    try
                                    {
                                        if (!string.IsNullOrEmpty(checkCollect.VipCode))
                                        {
                                            var coopModel = modelList.FirstOrDefault(p => p.VipCode == checkCollect.VipCode);
                                            if (coopModel == null)
                                            {
                                                modelList.Add(new Model()
                                                {
                                                    VipCode = checkCollect.VipCode,
                                                    WareId = checkCollect.TargetWarehouseId.Value
                                                });
                                            }
                                        }
                                        else
                                        {
                                            if (checkCollect.TargetWarehouseId != (int)PelbeRexChildWarehouseType.AbroadWarehouse)
                                            {
                                                var coopModel = modelList.FirstOrDefault(p => p.WareId == checkCollect.TargetWarehouseId);
                                                if (coopModel == null)
                                                {
                                                    modelList.Add(new Model()
                                                    {
                                                        WareId = checkCollect.TargetWarehouseId.Value
                                                    });
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }

                                #endregion



                                //查询是否有一样的记录
                                var modelCheck = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == w2a.CollectUniqueId && p.TargetWarehouseId == w2a.WarehouseId);
                                // An existing link for the same package and warehouse only gets
                                // this record id if it has none. A link already tied to a record
                                // keeps it.
                                if (modelCheck != null)
                                {
                                    if (modelCheck.RecordId == null)
                                    {
                                        modelCheck.RecordId = model.RecordId;
                                    }
                                }
                                else
                                {
                                    // A new link takes the summed box weight and volume and the
                                    // main package's order number, or an empty string if that is
                                    // null.
                                    db.StockOutCollect2ReceiveRecords.AddObject(new StockOutCollect2ReceiveRecords()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        CollectUniqueId = w2a.CollectUniqueId.Value,
                                        CTWOrderNo = collect.CTWOrderNo ?? string.Empty,
                                        RecordId = model.RecordId,
                                        Weight = w2a.BoxWeight,
                                        Voulme = w2a.BoxVolume,
                                        TargetWarehouseId = w2a.WarehouseId
                                    });

                                }
                            }
                        }
                        // Main and child ids are kept for the messaging step after commit.
                        removeBoxUniqueIds.AddRange(collectIdList);
                    }
                    // The record and all links are committed in one call. Zero affected rows
                    // counts as failure.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException("确认收货失败");
                    }
                    // This part runs only after the commit. Exceptions are logged and the user
                    // still sees success.
                    try
                    {
                        #region 发送邮件

                        //获取客户ID
                        List<long> customerIdList = new List<long>();
                        // A target whose warehouse is the abroad warehouse is resolved by VIP
                        // code. Any other target runs GetAgentCustomerId for its warehouse and
                        // uses the CustomerId from the first row.
                        foreach (var box in modelList)
                        {
                            //邮件通知合作代理商
                            if (box.WareId == (int)PelbeRexChildWarehouseType.AbroadWarehouse)
                            {
                                var vipModel = db.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == box.VipCode);
                                if (vipModel != null)
                                {
                                    customerIdList.Add(vipModel.CustomerId);
                                }
                            }
                            else
                            {
                                System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
                                {
                                    new System.Data.SqlClient.SqlParameter("@WareHouseId",box.WareId)
                                };
                                DataTable customerDT = DB.GetData(DB.DataBase.ErpGX, "GetAgentCustomerId", parameters);
                                if (customerDT.Rows.Count > 0)
                                {
                                    DataRow row = customerDT.Rows[0];
                                    long customerId = long.Parse(row["CustomerId"].ToString());
                                    customerIdList.Add(customerId);
                                }
                            }
                        }

                        // One notification task covers all resolved customers, keyed by the new
                        // record id. No task is created when none resolved.
                        if (customerIdList.Count > 0)
                        {
                            var notifyService = new NotifyService();
                            notifyService.CreateNotificationTask(
                                customerIdList,
                                model.RecordId,
                                Mellatec.Api.Enums.SendNoticeType.OverseaGoodReceiptNotice);
                        }

                        #endregion

                        #region  推送RabbitMQ消息通知物流模块，订单状态变更了
                        // Distinct drops ids that were added more than once, e.g. when the same
                        // main package appears in two rows.
                        removeBoxUniqueIds = removeBoxUniqueIds.Distinct().ToList();
                        if (removeBoxUniqueIds.Count > 0)
                        {
                            //ERP推送物流节点-PSI陆运到货点击确认到货(审核通过)
                            RabbitProducerBuilder.RabbitProducer producer = new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false)
                           .SetRoutingKey(RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushLogisticsRoutingKey).Build();
                            // The producer is built once, and every message string the helper
                            // hands to the callback is published through it.
                            DealERPMessageHelper.ERPPushLogisticNode(db, removeBoxUniqueIds, "海外仓确认到货", (modelString) => { producer.PublishMessage(modelString); });


                            //通知相关订单对应的计费服务做后续操作
                            var requestModel = new Mellatec.Api.Eto.CreateFeeServiceEto()
                            {
                                SourceType = Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.确认到货.ToString(),
                                StatusNodeType = (byte)Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.确认到货,
                                StatusNodeValue = new Mellatec.Api.Eto.CreateFeeServiceStatusNodeValueObjectEto
                                {
                                    //集包uniqueId集合
                                    ValueString = string.Join(",", removeBoxUniqueIds),
                                },
                                CreatedOn = now
                            };
                            // The fee-service message carries the package ids joined by commas,
                            // e.g. "id1,id2".
                            string requestModelString = Mellatec.Utilities.Helpers.NewtonsoftJsonHelper.ObjectToJSON(requestModel);
                            new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false).SetRoutingKey(RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build().PublishMessage(requestModelString);
                            // Logs the exact payload sent, so it can be matched with the fee
                            // service's side.
                            Mellatec.Trace.ServerSide.Instance.Info($"{requestModel.SourceType},ERP已执行推送RabbitMQ消息操作，数据【{requestModelString}】");

                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Publishing and notification errors end here and are logged with the
                        // exception. The committed receive data stays.
                        Mellatec.Trace.ServerSide.Instance.Info($"{Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.确认到货.ToString()},ERP已执行推送RabbitMQ消息操作，异常信息【{ex.Message}】", ex);

                    }
                }
                #endregion
                #region 清空界面
                //清空集合
                StockCollectBoxList = new List<StockCollectBox>();
                // Only a successful save clears the list. After an error the scanned list survives
                // so the user can correct and retry.
                BindRptList();
                // Success is shown even if the notification or message step failed, because that
                // step logs its errors.
                msg.Show("确认收货成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                #endregion
            }
            catch (Exception ex)
            {
                // Validation and database errors are shown on the page. Since the commit is a
                // single call, an error before it leaves this save unwritten.
                msg.ShowException(ex);
            }
        }

        protected void lbnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                //移除
                Guid id = Guid.Parse(((LinkButton)sender).CommandArgument);
                // CommandArgument holds the package UniqueId. An id not in the list gives null,
                // and Remove(null) leaves the list unchanged.
                var model = StockCollectBoxList.FirstOrDefault(p => p.CollectUniqueId == id);
                StockCollectBoxList.Remove(model);

                // Rebinding refreshes the totals; when the last entry is removed it also clears
                // the freight type and warehouse.
                BindRptList();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 扫描查询的记录集包选择暂存表
        /// </summary>
        [Serializable]
        public class StockCollectBox
        {
            /// <summary>
            /// 序列号
            /// </summary>
            public string SerialNo { get; set; }

            /// <summary>
            /// 出库单号
            /// </summary>
            public string CtwOrderNo { get; set; }

            /// <summary>
            /// 创建时间
            /// </summary>
            public DateTime CreatedOn { get; set; }

            /// <summary>
            /// 集包表UniqueId
            /// </summary>
            public Guid CollectUniqueId { get; set; }

            /// <summary>
            /// 海外确认UniqueId
            /// </summary>
            public Guid? CheckUniqueId { get; set; }

            /// <summary>
            /// 记录Id
            /// </summary>
            public Guid? RecordId { get; set; }

            /// <summary>
            /// 重量
            /// </summary>
            public decimal Weight { get; set; }

            /// <summary>
            /// 体积
            /// </summary>
            public decimal Volume { get; set; }

            /// <summary>
            /// 运输方式
            /// </summary>
            public byte FreightTypeId { get; set; }

            /// <summary>
            /// 运输方式名称
            /// </summary>
            public string FreightType { get; set; }

            /// <summary>
            /// 仓库名称
            /// </summary>
            public string WarehouseName { get; set; }

            /// <summary>
            /// 仓库Id
            /// </summary>
            public int WarehouseId { get; set; }
        }
    }
}
