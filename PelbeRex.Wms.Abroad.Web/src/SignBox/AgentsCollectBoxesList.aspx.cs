/*
 * Lists agent collect records with paging and filters, and charges a batch of checked, unpaid
 * records to the agent's settlement customer. For each checked row the charge handler checks that
 * the record is unpaid and that all boxes share one target warehouse. It turns each positive fee
 * from the detail procedure into a balance item detail, sums the costs and stamps the record as
 * paid. It then resolves warehouse to organization to settlement customer, posts one freight
 * payment and saves. A second save links the item details to the resulting balance row, and one
 * timestamp is shared by every entry of a batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;
// The trace the other pages write as ServerSide.Instance, and the payment modes of a balance payment.
using TraceHelper = Mellatec.Trace.ServerSide;
using PaymentModeCodes = Mellatec.Api.Enums.PaymentModes;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AgentsCollectBoxesList : MemberPage
    {
        #region Protected Methods

        #region Implicit Interfaces

        //自营代理批量集包列表管理
        protected void Page_Load(object sender, EventArgs e)
        {
            //41集包明细查看权限,38扣费权限
            this.CheckRight(37);
            // The charge button's visibility is recomputed from right 38 on every request, while
            // right 37 gates the page itself.
            btnCutFreight.Visible = this.User.HasRight(38);
            if (!this.IsPostBack)
            {
                this.BindData(0);
            }
        }

        #endregion Implicit Interfaces

        #endregion Protected Methods

        #region Private Methods

        //绑定数据
        private void BindData(int currentIndex)
        {
            var total = 0;
            this.rptList.DataSource = this.GetData(currentIndex, this.Pager1.PageSize, out total);
            this.rptList.DataBind();
            this.Pager1.TotalRecords = total;
        }

        //获取数据
        private DataTable GetData(int page_index, int page_size, out int total)
        {
            // A number typed in txtPage overrides the page size and is written back to the pager.
            // Text that is not an integer keeps the pager's size.
            int typedSize;
            if (int.TryParse(txtPage.Text.Trim(), out typedSize))
            {
                page_size = typedSize;
                this.Pager1.PageSize = page_size;
            }
            // Either date may be null, and both are passed to the procedure as they are.
            DateTime? SignInFrom = dtFrom.Date;
            DateTime? SignInTo = dtTo.Date;

            var parameters = new[]
            {
                new SqlParameter("@PageSize",page_size),
                new SqlParameter("@PageIndex",page_index),
                new SqlParameter("@SignInFrom",SignInFrom),
                new SqlParameter("@SignInTo",SignInTo),
                new SqlParameter("@WarehouseId",ddlWare.SelectedWarehouseId),
                new SqlParameter("@CtwOrderNo",txtOrderNo.Text.Trim()),
                new SqlParameter("@ColSerial",txtColSerial.Text.Trim()),
                new SqlParameter("@BoxNo",txtBoxNo.Text.Trim()),
                new SqlParameter("@FreightType",this.rblTypeId.SelectedValue),
                new SqlParameter("@IsPay",this.rblIsPay.SelectedValue),
            };
            //数据查询分页，获取数据集
            var ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetAgentsStockOutCollectList", parameters);

            DataTable dt = ds.Tables[1];
            // The first table must have a row with a TotalCount column; the second holds the
            // page's rows.
            total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());
            return dt;
        }

        //翻页
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager's index is passed unchanged as the procedure's page index.
            this.BindData(this.Pager1.PageIndex);
        }

        //查询事件
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData(0);
        }


        //绑定事件
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
                DataRowView dataview = (DataRowView)e.Item.DataItem;
                LinkButton lbnDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                HtmlInputCheckBox cbitem = (HtmlInputCheckBox)e.Item.FindControl("cbitem");
                // A row with any PayFreightOn value loses its checkbox, so a paid record can't be
                // picked for charging; a null value keeps the checkbox.
                if (!string.IsNullOrEmpty(dataview["PayFreightOn"].ToString()))
                {
                    cbitem.Visible = false;
                }
            }
        }

        //列表命令事件
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            string cmdName = e.CommandName;
            switch (cmdName)
            {
                case "detail":
                    this.Response.Redirect("AgentsCollectBoxDetails.aspx?uniqueid=" + e.CommandArgument.ToString());
                    break;
            }
        }

        /// <summary>
        /// 批量扣费
        /// </summary>
        protected void btnCutFreight_Click(object sender, EventArgs e)
        {
            try
            {
                // The finance service is resolved once and reused for every fee item in the batch.
                IFinanceAmountsServices iFinanceAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                using (ErpEntities entities = new ErpEntities())
                {
                    // strId holds the first checked box's target warehouse, i counts charged rows,
                    // and now1 is the one timestamp used for every item detail, every paid stamp
                    // and the payment's CreatedOn.
                    int? strId = null;
                    int i = 0;

                    DateTime now1 = DateTime.Now;
                    decimal settlementCost = 0;//结算运费
                    decimal customerCost = 0;//扣客户费用

                    // ItemIds collects each balance item detail created, so they can be linked to
                    // the balance row after the first save.
                    List<Guid> ItemIds = new List<Guid>();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HtmlInputCheckBox cb = (HtmlInputCheckBox)item.FindControl("cbitem");
                        if (cb.Checked)
                        {
                            HiddenField hf1 = (HiddenField)item.FindControl("hfUniqueId");
                            // The hidden field must hold the receive record's GUID; otherwise
                            // Guid.Parse throws and the whole batch stops in the outer catch.
                            Guid colUid = Guid.Parse(hf1.Value);
                            var freightModel = entities.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.UniqueId == colUid);
                            if (freightModel == null)
                                throw new Exception("未找到集包信息");
                            // A record that was already charged fails the whole batch, not just
                            // that row, and this throw comes before the method's SaveChanges.
                            if (freightModel.PayFreightOn.HasValue)
                                throw new Exception("该集包已经扣费，请勿重复扣费");

                            var collectmodel = entities.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == freightModel.CollectUniqueId);
                            if (collectmodel != null)
                            {
                                // Every box must share the first box's target warehouse, because
                                // one customer is resolved from strId for the batch; for example,
                                // boxes in warehouses 5, 5 and 7 fail on the third.
                                if (!strId.HasValue)
                                    strId = collectmodel.TargetWarehouseId;
                                else if (strId != collectmodel.TargetWarehouseId)
                                {
                                    throw new Exception("批量扣费的集包必须是同一个仓库的");
                                }
                            }
                            else
                            {
                                throw new Exception("未找到集包信息");
                            }
                            //获取信息运费+打托运费
                            var parameters = new[]
                            {
                            new SqlParameter("@UniqueId",collectmodel.UniqueId),
                            };
                            // The detail procedure is called with the collect box's id, and only
                            // the first row of its second table is read.
                            var ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetStockOutCollectFreightDetailList", parameters);

                            if (ds.Tables[1].Rows.Count > 0)
                            {
                                DataTable dt = ds.Tables[1];
                                // Each fee column must hold a value that decimal.Parse accepts; an
                                // empty cell throws and stops the batch.
                                decimal _settlementCost = decimal.Parse(dt.Rows[0]["SettlementCost"].ToString());
                                if (_settlementCost > 0)
                                {
                                    // A fee above zero becomes one USD balance item detail tied to
                                    // the collect box, with a separate numeric code for each fee
                                    // kind; a fee of zero creates none.
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _settlementCost, null, 9, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }
                                decimal _boxCost = decimal.Parse(dt.Rows[0]["BoxCost"].ToString());
                                if (_boxCost > 0)
                                {
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _boxCost, null, 16, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }
                                decimal _boxFreight = decimal.Parse(dt.Rows[0]["BoxFreight"].ToString());
                                if (_boxFreight > 0)
                                {
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _boxFreight, null, 2, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }
                                decimal _boxGoodPayment = decimal.Parse(dt.Rows[0]["BoxGoodPayment"].ToString());
                                if (_boxGoodPayment > 0)
                                {
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _boxGoodPayment, null, 1, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }
                                decimal _CNForkliftFee = decimal.Parse(dt.Rows[0]["CNForkliftFee"].ToString());
                                if (_CNForkliftFee > 0)
                                {
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _CNForkliftFee, null, 30, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }
                                decimal _KHForkliftFee = decimal.Parse(dt.Rows[0]["KHForkliftFee"].ToString());
                                if (_KHForkliftFee > 0)
                                {
                                    var guid = iFinanceAmountsServices.CreateBalanceItemDetail(entities, 0, _KHForkliftFee, null, 31, "USD", collectmodel.UniqueId, now1);
                                    ItemIds.Add(guid);
                                }

                                // The sums take every fee as read. For example, SettlementCost
                                // 12.5, BoxCost 3, BoxFreight 0, BoxGoodPayment 20, CNForkliftFee
                                // 1 and KHForkliftFee 0 give four item details, add 12.5 to
                                // settlementCost and add 24 to customerCost. The settlement cost
                                // stays out of the customer cost.
                                settlementCost += _settlementCost;
                                customerCost += (_boxCost + _boxFreight + _boxGoodPayment + _CNForkliftFee + _KHForkliftFee);
                            }
                            else
                            {
                                throw new Exception("未找到集包的明细");
                            }
                            //最后更改状态，前面都成功再更改状态
                            freightModel.PayFreightOn = now1;
                            // The paid name, id and time are set on the tracked entity and reach
                            // the database only with the SaveChanges below.
                            freightModel.PayFreightByName = this.User.NativeName;
                            freightModel.PayFreightById = this.User.UserId;

                            i++;
                        }
                    }
                    // With no checked rows the loop created nothing, so the batch stops here.
                    if (i == 0)
                        throw new Exception("请勾选数据");
                    if (!strId.HasValue)
                        throw new Exception("未找到到代理仓库");

                    //查出代理的客户名称
                    Guid? custId = null;
                    using (PassportEntities entities1 = new PassportEntities())
                    {
                        // Only the first organization link of the warehouse is used, and its
                        // organization's UniqueId serves as the agent id for the settlement
                        // lookup.
                        Organization2Warehouses agentWare = entities1.Organization2Warehouses.FirstOrDefault(p => p.WarehouseId == strId.Value);
                        if (agentWare == null)
                            throw new Exception("未找到代理信息仓库");
                        //通过仓库找到组织Id
                        Organization organization = entities1.Organizations.FirstOrDefault(p => p.OrganizationId == agentWare.OrganizationId);
                        if (organization == null)
                            throw new Exception("未找到代理信息");
                        custId = organization.UniqueId;
                    }
                    //找结算客户
                    var customerAgent = entities.Agents2SettlementCustomer.FirstOrDefault(p => p.AgentId == custId.Value);
                    if (customerAgent == null)
                        throw new Exception("未找到代理的结算客户信息");

                    var oriModel = entities.Customers.FirstOrDefault(p => p.CustomerId == customerAgent.CustomerId);
                    if (oriModel == null)
                        throw new Exception("未找到客户id信息" + customerAgent.CustomerId);

                    //财务
                    IPayService ipayService = Kernel.GetService<IPayService>();
                    IBasicService iBasicService = Kernel.GetService<IBasicService>();
                    // The customer rate for the customer's front website is passed along with the
                    // customer's default currency.
                    var rate = iBasicService.GetExchangeRate(oriModel.CustomerId, oriModel.FrontWebsiteId);
                    var custExchangeRate = rate.CustomerRate;

                    // Settlement cost and customer cost go in as separate amounts, with zeros in
                    // the two slots between them. The returned detail then gets the intercity
                    // freight payment mode and the batch timestamp.
                    var detail = ipayService.PayInterFreight(entities, oriModel.FrontWebsiteId, oriModel.CustomerId, oriModel.CustomerCode, oriModel.CustomerName,
                        settlementCost, 0, 0, customerCost, oriModel.DefaultCurrencyCode, custExchangeRate, null, null, this.User.Language, this.User.UserId, this.User.NativeName);
                    detail.PaymentModeId = (byte)PaymentModeCodes.IntercityFreight;
                    detail.CreatedOn = now1;
                    // One SaveChanges writes the tracked changes, the paid stamps included; if it
                    // reports no rows, no message is shown and the list is not rebound.
                    if (entities.SaveChanges() > 0)
                    {
                        //绑定账单流水
                        try
                        {
                            // The balance row is found by the payment's serial number, read after
                            // the save.
                            var balanceDetail = entities.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);

                            if (ItemIds.Count() > 0)
                            {
                                foreach (var id in ItemIds)
                                {
                                    var balanceItem = entities.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == id);
                                    if (balanceItem != null)
                                    {
                                        // Each created item detail is pointed at the balance row's
                                        // ChargeId and then written by a second SaveChanges.
                                        balanceItem.BalanceId = balanceDetail.ChargeId;
                                    }
                                }
                                entities.SaveChanges();
                            }
                        }
                        catch (Exception ex1)
                        {
                            // A failure while linking, such as no balance row matching the serial,
                            // is logged as fatal and leaves the first save in place.
                            TraceHelper.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ex1);
                        }

                        // Rebinding from index 0 shows the charged rows without checkboxes.
                        this.BindData(0);
                        msg.Show("扣费成功！");
                    }

                }
            }
            catch (Exception ex)
            {
                // Each failure of the batch is logged with its message and shown to the user.
                TraceHelper.Instance.Info("扣费失败，失败原因：" + ex.Message);
                msg.ShowException(ex);
            }
        }
        #endregion Protected Methods
    }
}
