/*
 * Records a failed delivery attempt for a self-pickup e-commerce delivery order, or shows an
 * existing one read-only. On first load, a TransnationalId query value prepares a new entry: the
 * order, its box serial and its platform are checked along with today's failure limits, then the
 * form is filled and the save button shown. An id query value instead loads a stored failure and
 * keeps saving hidden. The hidden fields carry these keys across the postback. Saving re-reads the
 * order, repeats every check, recomputes the attempt number and express number, inserts the
 * failure and an operation record in one transaction, and publishes a queue message for platform
 * type 1.
 */
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Transactions;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Web.UI.WebControls;
using PelbeRex.Wms.Abroad.Web.SignBox.Dto;
using System.Data;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class ExpressSignFailedDetail : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        /// <summary>
        /// Holds the UniqueId of the stored failure being viewed; empty when preparing a new entry.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfId;
        /// <summary>
        /// Carries the delivery order id from load to the save postback, where it decides how the
        /// order is looked up.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfTransnationalId;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected System.Web.UI.WebControls.TextBox txtExpressNo;
        protected System.Web.UI.WebControls.TextBox txtFailedNumber;
        protected System.Web.UI.WebControls.DropDownList ddlFailedStatus;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected Mellatec.Web.UI.WebControls.DateTimePicker dtFailedOn;
        protected Mellatec.Web.UI.WebControls.Button btnSave;

        /// <summary>
        /// Everything runs only on the first request; on postback the controls keep their values
        /// and only the click handler acts.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    //设置当前时间
                    dtFailedOn.DateTime = DateTime.UtcNow.AddHours(8);
                    title.Title = GetText("配送单妥投失败");
                    btnSave.Text = GetText("保存");
                    btnSave.Visible = false;
                    // TransnationalId wins when both query values are present; a malformed value
                    // makes Parse throw, and the catch below shows it instead of the page failing.
                    if (!string.IsNullOrEmpty(Request.QueryString["TransnationalId"]))
                    {
                        var transnationalId = int.Parse(Request.QueryString["TransnationalId"]);
                        BindTransnationalData(transnationalId);
                        btnSave.Visible = true;
                    }
                    else if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                    {
                        Guid id = Guid.Parse(Request.QueryString["id"]);
                        hfId.Value = id.ToString();
                        BindData(id);
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        //绑定失败原因
        void BindFailedStatus(int platformType)
        {
            using (var box = new ErpEntities())
            {
                var list = box.PlatformSignFailedReasons.Where(x => x.PlatformType == platformType).ToList();
                //默认中文

                string failedReasons = "FailedReasons";
                // KH and EN pick the Khmer and English columns; any other language, compared
                // case-insensitively through ToUpper, falls back to the Chinese column.
                if (User.Language.ToUpper() == "KH")
                {
                    failedReasons = "FailedKhReasons";
                }
                else if (User.Language.ToUpper() == "EN")
                {
                    failedReasons = "FailedEnReasons";
                }
                ddlFailedStatus.DataSource = list;
                ddlFailedStatus.DataTextField = failedReasons;
                ddlFailedStatus.DataValueField = "FailedStatus";
                ddlFailedStatus.DataBind();
            }

        }
        /// <summary>
        /// View mode for one stored failure; it throws if the record, or a platform entry for the
        /// order's customer, cannot be found.
        /// </summary>
        void BindData(Guid id)
        {
            using (var box = new ErpEntities())
            {
                //获取物流配送签收数据
                var signFailed = box.TransnationalExpressSignFaileds.FirstOrDefault(x => x.UniqueId == id);
                if (signFailed is null)
                {
                    throw new Exception("未找到签收失败数据！");
                }
                //获取配送单
                TransnationalExpressOrder expressOrder = box.TransnationalExpressOrders.Where(x => x.TransnationalId == signFailed.TransnationalId).FirstOrDefault();
                //客户需为电商
                ExpressPlatform platform = box.ExpressPlatforms.FirstOrDefault(x => x.CustomerCode == expressOrder.CustomerCode);
                if (platform is null)
                {
                    throw new MellatecException("该配送单不属于电商包裹，不允许在此设置妥投失败！");
                }
                // The list must be bound before SelectedValue is set below, otherwise there is no
                // item to select; a stored status that is not among this platform's reasons makes
                // that assignment throw.
                BindFailedStatus(platform.PlatformType);
                hfId.Value = signFailed.UniqueId.ToString();
                hfTransnationalId.Value = signFailed.TransnationalId.ToString();
                txtOrderNo.Text = signFailed.OrderNo;
                txtExpressNo.Text = signFailed.ExpressNo;
                txtFailedNumber.Text = signFailed.FailedNumber.ToString();
                ddlFailedStatus.SelectedValue = signFailed.FailedStatus.ToString();
                dtFailedOn.DateTime = signFailed.FailedOn;
            }
            // Viewing never allows saving, even though Page_Load already hid the button.
            btnSave.Visible = false;
        }
        /// <summary>
        /// Prepares a new failure for one order and throws on the first rule it breaks, so the save
        /// button is only revealed when every check passes.
        /// </summary>
        void BindTransnationalData(int id)
        {
            using (var box = new ErpEntities())
            {
                //获取配送单
                TransnationalExpressOrder expressOrder = box.TransnationalExpressOrders.Where(x => x.TransnationalId == id).FirstOrDefault();
                if (expressOrder is null)
                {
                    throw new Exception("未找到配送单信息！");
                }
                // Only pickup type 5 (self-pickup) may be marked as failed.
                if (expressOrder.PickUpTypeId != 5)
                {
                    throw new MellatecException("只有自提单才允许操作妥投失败");
                }
                //通过Box绑定已关联的TrackingNumber
                string expressNo = box.TransnationalExpressOrderItems.Join(box.StockOutBoxes, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b })
                    .Where(f => f.a.TransnationalId == expressOrder.TransnationalId && f.b.TargetWarehouseId == null).Select(f => f.b.BoxSerialNo)
                    .FirstOrDefault();
                if (string.IsNullOrEmpty(expressNo))
                {
                    throw new Exception("未找到快递单信息！");
                }
                //客户需为电商
                ExpressPlatform platform = box.ExpressPlatforms.FirstOrDefault(x => x.CustomerCode == expressOrder.CustomerCode);
                if (platform is null)
                {
                    throw new MellatecException("该配送单不属于电商包裹，不允许在此设置妥投失败！");
                }
                hfTransnationalId.Value = expressOrder.TransnationalId.ToString();
                txtOrderNo.Text = expressOrder.OrderNo;
                txtExpressNo.Text = expressNo;
                // Today means since midnight in UTC+8, the clock this page uses for every time it
                // reads or writes.
                var nowdate = DateTime.UtcNow.AddHours(8).Date;
                // Newest first, so First() below is the latest attempt of today.
                var failedList = box.TransnationalExpressSignFaileds.Where(x => x.TransnationalId == id && x.CreateOn >= nowdate).OrderByDescending(x => x.CreateOn).ToList();
                //3次限制
                if (failedList != null && failedList.Count >= 3)
                {
                    throw new MellatecException("该配送单今日已操作妥投失败3次，不允许再次设置，请完成配送！");
                }
                //计算时间是否超过3小时
                if (failedList != null && failedList.Count > 0)
                {
                    var lastOperationTime = failedList.First().CreateOn;
                    var nowTime = DateTime.UtcNow.AddHours(8);
                    var totalHours = (nowTime - lastOperationTime).TotalHours;
                    if (totalHours < 3)
                    {
                        throw new MellatecException($"距离上次操作妥投失败不足3小时（已过{totalHours:F1}小时），请稍后再试！");
                    }
                }
                if (failedList == null || failedList.Count <= 0)
                {
                    txtFailedNumber.Text = "1";
                }
                else
                {
                    // The attempt number is one more than today's highest, so numbering restarts
                    // at 1 on each new day; with attempts 1 and 2 today this shows 3.
                    txtFailedNumber.Text = ((failedList.Max(x => x.FailedNumber)) + 1).ToString();
                }
                dtFailedOn.DateTime = DateTime.UtcNow.AddHours(8);
                // These values come from the database and are recomputed again on save, so the
                // user only picks a reason and enters a remark.
                txtOrderNo.Enabled = false;
                txtExpressNo.Enabled = false;
                txtFailedNumber.Enabled = false;
                dtFailedOn.Enabled = false;
                BindFailedStatus(platform.PlatformType);
            }
        }

        /// <summary>
        /// Saving does not trust the state from page load: it repeats each check against current
        /// data, because more failures may have been recorded between loading and clicking.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty reason list also yields an empty SelectedValue, so this also stops a
                // save when the platform has no reasons.
                if (string.IsNullOrEmpty(ddlFailedStatus.SelectedValue.Trim()))
                {
                    throw new MellatecException("请选选择失败原因！");
                }
                //获取数据
                ExpressSignFailedDto dto = new ExpressSignFailedDto
                {
                    OrderNo = txtOrderNo.Text.Trim(),
                    ExpressNo = txtExpressNo.Text.Trim(),
                    FailedNumber = int.Parse(txtFailedNumber.Text.Trim()),
                    FailedStatus = ddlFailedStatus.SelectedValue.Trim(),
                    FailedReasons = txtRemark.Text.Trim(),
                    FailedOn = dtFailedOn.DateTime,

                };
                // In the normal save path the id is empty, and the inserted row always gets a new
                // Guid anyway, so each save adds a row.
                if (!string.IsNullOrEmpty(hfId.Value))
                {
                    dto.UniqueId = Guid.Parse(hfId.Value.Trim());
                }
                if (!string.IsNullOrEmpty(hfTransnationalId.Value))
                {
                    dto.TransnationalId = long.Parse(hfTransnationalId.Value);
                }

                using (var box = new ErpEntities())
                {
                    //获取配送单
                    TransnationalExpressOrder expressOrder;
                    // Without a hidden order id the order is found by the order number typed in
                    // the text box.
                    if (dto.TransnationalId <= 0)
                    {
                        expressOrder = box.TransnationalExpressOrders.Where(x => x.OrderNo == txtOrderNo.Text).FirstOrDefault();
                    }
                    else
                    {
                        expressOrder = box.TransnationalExpressOrders.Where(x => x.TransnationalId == dto.TransnationalId).FirstOrDefault();
                    }
                    // The order number and id are overwritten with the database values, so later
                    // queries and the inserted rows use what is stored.
                    dto.OrderNo = expressOrder.OrderNo;
                    dto.TransnationalId = expressOrder.TransnationalId;
                    var customer = box.Customers.FirstOrDefault(p => p.CustomerCode == expressOrder.CustomerCode);
                    if (customer == null)
                    {
                        throw new MellatecException("未找到客户信息");
                    }
                    //客户需为电商
                    ExpressPlatform platform = box.ExpressPlatforms.FirstOrDefault(x => x.CustomerCode == expressOrder.CustomerCode);
                    if (platform is null)
                    {
                        throw new MellatecException("只允许电商包裹！");
                    }
                    if (expressOrder.PickUpTypeId != 5)
                    {
                        throw new MellatecException("只有自提单才允许操作妥投失败");
                    }
                    var nowdate = DateTime.UtcNow.AddHours(8).Date;
                    // Same daily count and three-hour rule as in BindTransnationalData; reaching
                    // three failures today blocks a fourth.
                    var failedList = box.TransnationalExpressSignFaileds.Where(x => x.TransnationalId == dto.TransnationalId && x.CreateOn >= nowdate).OrderByDescending(x => x.CreateOn).ToList();
                    //3次限制
                    if (failedList != null && failedList.Count >= 3)
                    {
                        throw new MellatecException("该配送单今日已操作妥投失败3次，不允许再次设置，请完成配送！");
                    }
                    //计算时间是否超过3小时
                    if (failedList != null && failedList.Count > 0)
                    {
                        var lastOperationTime = failedList.First().CreateOn;
                        var nowTime = DateTime.UtcNow.AddHours(8);
                        var totalHours = (nowTime - lastOperationTime).TotalHours;
                        if (totalHours < 3)
                        {
                            throw new MellatecException($"距离上次操作妥投失败不足3小时（已过{totalHours:F1}小时），请稍后再试！");
                        }
                    }
                    if (failedList == null || failedList.Count <= 0)
                    {
                        dto.FailedNumber = 1;
                    }
                    else
                    {
                        // Recomputed here, replacing the number parsed from the text box, so two
                        // pages opened at once both show the same number but the second save gets
                        // the next one or is blocked by the three-hour rule.
                        dto.FailedNumber = (failedList.Max(x => x.FailedNumber)) + 1;
                    }
                    //通过Box绑定已关联的TrackingNumber
                    string expressNo = box.TransnationalExpressOrderItems.Join(box.StockOutBoxes, a => a.BoxId, b => b.BoxId, (a, b) => new { a, b })
                        .Where(f => f.a.TransnationalId == dto.TransnationalId && f.b.TargetWarehouseId == null).Select(f => f.b.BoxSerialNo)
                        .FirstOrDefault();
                    // Taken again from the box join; it may be null here, because, unlike the load
                    // path, the save path does not reject a missing serial.
                    dto.ExpressNo = expressNo;
                    // The failure row and the operation record are written by one SaveChanges
                    // inside the scope; if anything later in the block throws, Complete is skipped
                    // and both inserts roll back when the scope is disposed.
                    using (var scope = new TransactionScope())
                    {
                        try
                        {
                            var signFailed = new TransnationalExpressSignFailed
                            {
                                UniqueId = Guid.NewGuid(),
                                TransnationalId = dto.TransnationalId,
                                OrderNo = dto.OrderNo,
                                ExpressNo = dto.ExpressNo,
                                FailedNumber = dto.FailedNumber,
                                FailedStatus = dto.FailedStatus,
                                FailedReasons = dto.FailedReasons,
                                FailedOn = dto.FailedOn,
                                CreateOn = DateTime.UtcNow.AddHours(8),
                                CreatedById = User.UserId
                            };

                            // CreateOn is the field the daily count and the three-hour rule read,
                            // so each inserted row counts toward those limits.
                            box.TransnationalExpressSignFaileds.AddObject(signFailed);
                            //添加更改配送记录
                            var record = new TransnationalOrderOperationRecord
                            {
                                UniqueId = Guid.NewGuid(),
                                TransnationalId = dto.TransnationalId,
                                TypeId = 40,
                                OperationTime = DateTime.UtcNow.AddHours(8),
                                OperationById = User.UserId,
                                OperationByName = User.LoginName,
                                ReasonId = null,
                                Remark = dto.FailedReasons
                            };
                            box.TransnationalOrderOperationRecords.AddObject(record);
                            box.SaveChanges();
                            #region 订阅更改配送状态  帮助都通知客户 
                            // Only platform type 1 gets a message: a JSON array holding the new
                            // failure's single UniqueId, published after SaveChanges so that the
                            // row already exists within the transaction.
                            if (platform.PlatformType == 1)
                            {
                                //创建生产者
                                var producer = new Loda.Framework.Rabbit.RabbitProducerBuilder().SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelSignFailed.Exchange, "direct", false)
                                       .SetQueue(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelSignFailed.Queue)
                                       .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelSignFailed.RoutingKey)
                                       .Build();
                                producer.PublishMessage(JsonConvert.SerializeObject(new List<Guid>() { signFailed.UniqueId }), 0);
                            }
                            #endregion
                            scope.Complete();
                        }
                        catch (Exception e1)
                        {
                            // The message is logged and the exception rethrown, so the scope rolls
                            // back and the outer catch shows the error.
                            Mellatec.Trace.ServerSide.Instance.Error(e1.Message);
                            throw;
                        }


                    }


                }
                // Reached only when the whole save, including the queue publish, has succeeded.
                msg.Show("操作成功！", MessageBox.Style.Default);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Returns to the order detail page; it reads TransnationalId from the query string, so
        /// from a page opened with id only the parse fails and the error is shown.
        /// </summary>
        protected void btnDeliveryExpressDetails_Click(object sender, EventArgs e)
        {
            try
            {
                var transnationalId = long.Parse(Request.QueryString["TransnationalId"]);
                //返回详情
                Response.Redirect("DeliveryExpressDetails.aspx?id=" + transnationalId.ToString(), false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
