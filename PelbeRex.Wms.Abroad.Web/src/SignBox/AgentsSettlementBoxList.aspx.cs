/*
 * Lists outbound boxes for agent freight settlement and settles the checked ones in one batch.
 * Loading, searching and paging all go through BindData, which asks GetData for one page and a
 * total count from a stored procedure filtered by the form's fields. Settling walks the repeater
 * rows and records a balance item for each positive fee of each box. It sums the boxes' totals,
 * then follows the box warehouse to its agent and settlement customer and charges that customer
 * through the balance service. Box settlement marks are saved last, inside a serializable
 * transaction, and the created fee items are then linked to the customer's balance record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.HtmlControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 代理运费结算
    /// </summary>
    public partial class AgentsSettlementBoxList : MemberPage
    {

        /// <summary>
        /// Rights are checked on every request, postbacks included, and the settle button's
        /// visibility is recomputed each time. Only the first request binds data; on postback the
        /// repeater keeps its rows from view state, and the event handlers rebind when they need
        /// to.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckRight(39);
            btnCutFreight.Visible= User.HasRight(40);
            if (!IsPostBack)
            {
                BindData(0);
            }
        }

        /// <summary>
        /// Binds one page to the repeater and gives the total row count to the pager, which needs
        /// it to work out how many pages there are. The first page is index 0, which is what first
        /// load and search pass.
        /// </summary>
        private void BindData(int currentIndex)
        {
            int total = 0;
            rptList.DataSource = GetData(currentIndex, Pager1.PageSize, out total);
            rptList.DataBind();
            this.Pager1.TotalRecords = total;
        }

        /// <summary>
        /// Collects paging and filter values from the form and runs the list procedure; an empty
        /// order number is sent as an empty string, not as null.
        /// </summary>
        private DataTable GetData(int page_index, int page_size, out int total)
        {
            // A non-empty txtPage overrides the requested size and is written back to the pager,
            // so later page changes keep it. Text that is not an integer keeps the pager's size.
            int typedSize;
            if (int.TryParse(txtPage.Text.Trim(), out typedSize))
            {
                page_size = typedSize;
                Pager1.PageSize = page_size;
            }

            var fromDate = this.dtFrom.Date;
            var toDate = this.dtTo.Date;
            SqlParameter[] p = new SqlParameter[]
            {
                new SqlParameter("@PageSize",page_size),
                new SqlParameter("@PageIndex",page_index),
                new SqlParameter("@StartDate",fromDate),
                new SqlParameter("@EndDate",toDate),
                // 操作的仓库ID
                new SqlParameter("@WarehouseId", this.ddlWare.SelectedWarehouseId),
                new SqlParameter("@CtwOrderNo",this.txtOrderNo.Text.Trim()),
                new SqlParameter("@FreightType",this.rblTypeId.SelectedValue),
                new SqlParameter("@IsSett",this.rblIsPay.SelectedValue),
            };
            // Table 0 must hold one row with TotalCount and table 1 the page rows; if table 0 has
            // no rows, Rows[0] throws and the exception leaves this method.
            DataSet n = DB.GetDataSet(DB.DefaultCommerce, "dbo.GetAgentsSettlementBoxList", p);
            DataTable table = n.Tables[1];
            // Going through ToString turns a DBNull TotalCount into an empty string, on which
            // int.Parse throws.
            total = int.Parse(n.Tables[0].Rows[0]["TotalCount"].ToString());
            return table;
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData(0);
        }

        /// <summary>
        /// Settled rows lose their checkbox so they cannot be picked for settlement. A DBNull
        /// SettlementOn becomes an empty string, so only rows that carry a settlement time are
        /// hidden. Header and footer items are skipped because they have no data row.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item)
            {
                DataRowView dr = (DataRowView)e.Item.DataItem;
                System.Web.UI.WebControls.LinkButton labDetail = (System.Web.UI.WebControls.LinkButton)e.Item.FindControl("lbnDetail");
                HtmlInputCheckBox Xbox = (HtmlInputCheckBox)e.Item.FindControl("cbitem");
                if (!string.IsNullOrEmpty(dr["SettlementOn"].ToString()))
                {
                    Xbox.Visible = false;
                }
            }
        }

        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            string cmdName = e.CommandName;
        }

        /// <summary>
        /// Settles the checked boxes as one batch: all box checks run before this method calls
        /// SaveChanges, so one failing box stops the whole batch. Entity changes made on context
        /// stay unsaved if an exception escapes before SaveChanges, since the context is disposed
        /// at the end of the using block. The customer is charged through CreateRecharge with
        /// totalAmount, the customer's default currency code and the TransferFee mode, and the
        /// SerialNo it returns is what later joins the fee items to the balance record.
        /// </summary>
        protected void btnCutFreight_Click(object sender, EventArgs e)
        {
            try
            {
                var financeAmountsServices = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceAmountsServices>();
          
                using (ErpEntities context =new ErpEntities())
                {
                    int itemCount = 0;
                    int? targetId = null;
                    #region 记账逻辑
                  
                   
                    // One timestamp is shared by every fee item and every box's SettlementOn in
                    // the batch, so all records of one settlement carry the same time.
                    DateTime amountCreateOn = DateTime.Now;
                    //先记录新版的详细信息
                    decimal totalAmount=0;
                    List<Guid> balanceItemDetailList=new List<Guid>();
                    List<Guid> settledIds = new List<Guid>();
                    // Only rows on the currently displayed page are visited, so one batch cannot
                    // span pages; unchecked rows are ignored.
                    foreach (System.Web.UI.WebControls.RepeaterItem item in rptList.Items)
                    {
                        //获取Item中的复选框控件
                        HtmlInputCheckBox cbitem = (HtmlInputCheckBox)item.FindControl("cbitem");
                        if (cbitem.Checked)
                        {
                            System.Web.UI.WebControls.HiddenField hfid = (System.Web.UI.WebControls.HiddenField)item.FindControl("hfUniqueId");
                            // An empty or malformed hidden id throws FormatException, which ends
                            // the whole batch.
                            Guid uid = Guid.Parse( hfid.Value);
                            var sto2Se = context.StockOutBoxes2Settlements.FirstOrDefault(p => p.UniqueId == uid);
                            if (sto2Se == null)
                            {
                                throw new Exception("未找到集包信息");
                            }

                            // This early check reads the record as loaded here; the save below
                            // repeats it inside a transaction to catch a concurrent settlement.
                            if (sto2Se.SettlementOn!=null)
                            {
                                throw new Exception("该箱子已经结算，请勿重复结算");
                            }
                            // Only the box row without a TargetWarehouseId is matched, and its
                            // WarehouseId decides which agent is charged.
                            var sob = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == sto2Se.BoxSerialNo && p.TargetWarehouseId == null);
                            if (sob != null)
                            {
                                // The first box fixes the batch warehouse, and every later box
                                // must match it. Example: boxes from warehouses 5, 5 and 7 throw
                                // at the third box, and this method saves nothing.
                                if (!targetId.HasValue)
                                {
                                    targetId = sob.WarehouseId;
                                }
                                else
                                {
                                    //一次只能结算一个仓库的
                                    if (targetId!= sob.WarehouseId)
                                    {
                                        throw new Exception("批量结算的箱子必须是同一个仓库的");
                                    }
                                }
                              
                            }
                            else
                            {
                                throw new Exception("未找到集包信息");
                            }

                            //单个箱子的
                            SqlParameter[] parameters = new SqlParameter[]
                            {
                                new SqlParameter("@BoxId",sob.BoxId),
                            };
                          // Only the first row of the box's freight detail is read; no row at all
                          // aborts the batch.
                          DataTable dataTable=  DB.GetData(DB.DefaultCommerce, "dbo.GetStockOutBoxFreightDetailList", parameters);
                            //开始记账
                             if (dataTable.Rows.Count > 0)
                            {
                                //中转运费
                                var cn2th = decimal.Parse(dataTable.Rows[0]["CN2THFreightAmount"].ToString());
                                // Each fee becomes a USD balance item tied to the box's UniqueId
                                // only when it is above zero; zero or negative fees make no item.
                                // The returned ids are linked to the customer's balance record
                                // after saving.
                                if (cn2th > 0)
                                {
                                   var itemuid= financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        cn2th,
                                        (byte) Mellatec.Api.Enums.GxOrderAmountTypes.CTWTransportationFee,
                                        "USD"
                                        , sob.UniqueId

                                        ,amountCreateOn
                                        ); 
                                   //要往中转余额明细中添加记录ID
                                 
                                    balanceItemDetailList.Add(itemuid);
                                }
                                //箱子成本
                                var boxCost= decimal.Parse(dataTable.Rows[0]["BoxCost"].ToString());
                                if (boxCost > 0)
                                {
                                    var itemuid= financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        boxCost,
                                        (byte)Mellatec.Api.Enums.GxOrderAmountTypes.BoxCost,
                                        "USD"
                                        , sob.UniqueId

                                        , amountCreateOn
                                        );
                                    balanceItemDetailList.Add(itemuid);
                                }
                                //箱子头程运费
                                var boxFreight= decimal.Parse(dataTable.Rows[0]["BoxFreight"].ToString());
                                if (boxFreight > 0)
                                {
                                    var itemUid = financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        boxFreight,
                                        (byte)Mellatec.Api.Enums.GxOrderAmountTypes.CTHTransportationFee,
                                        "USD"
                                        , sob.UniqueId

                                        , amountCreateOn
                                        );
                                    balanceItemDetailList.Add(itemUid);
                                }         
                                //箱子货款
                                var boxGoodPayment= decimal.Parse(dataTable.Rows[0]["BoxGoodPayment"].ToString());
                                if (boxGoodPayment > 0)
                                {
                                    var itemUid = financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        boxGoodPayment,
                                        (byte)Mellatec.Api.Enums.GxOrderAmountTypes.CTHAmount,
                                        "USD"
                                        , sob.UniqueId
                                        ,amountCreateOn
                                        );
                                    balanceItemDetailList.Add(itemUid);
                                }
                                //国内叉车费用
                                var cnForklift = decimal.Parse(dataTable.Rows[0]["CNForkliftFee"].ToString());
                                if (cnForklift > 0)
                                {
                                    var itemUid = financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        cnForklift,
                                        (byte)Mellatec.Api.Enums.GxOrderAmountTypes.BoxCTWForklifFee,
                                        "USD"
                                        , sob.UniqueId
                                        , amountCreateOn
                                        );
                                    balanceItemDetailList.Add(itemUid);
                                }
                                //库房叉车费用
                                var khForkliftFee = decimal.Parse(dataTable.Rows[0]["KHForkliftFee"].ToString());
                                if (khForkliftFee > 0)
                                {
                                    var itemUid = financeAmountsServices.CreateBalanceItemDetail(context, 0, null,
                                        khForkliftFee,
                                        (byte)Mellatec.Api.Enums.GxOrderAmountTypes.BoxCTHForklifFee,
                                        "USD"
                                        , sob.UniqueId
                                        , amountCreateOn
                                        );
                                    balanceItemDetailList.Add(itemUid);
                                }
                                //记录总计金额，后面需要在这个总计后添加到客户的余额中
                                var transferTotal = decimal.Parse(dataTable.Rows[0]["totalAmount"].ToString());
                                // The batch total adds each box's totalAmount column from the
                                // procedure, not the fee values read above, so it reflects
                                // whatever that column includes.
                                totalAmount = totalAmount + transferTotal;

                            }
                            else
                            {
                                throw new Exception("未找到箱子的明细") ;
                            }

                            // Marks the tracked settlement record; nothing is written until
                            // SaveChanges in the transaction below.
                            sto2Se.SettlementOn = amountCreateOn;
                            sto2Se.SettlementByName = this.User.NativeName;
                            itemCount++;
                            settledIds.Add(uid);
                        }
                    }
                    // No checked row means nothing was settled, so the charge is refused.
                    if (itemCount == 0)
                    {
                        throw new Exception("请勾选数据");
                    }
                    #endregion
                    #region 先扣在客户的帐户
                    if (!targetId.HasValue)
                    {
                        throw new Exception("未找到到代理仓库");
                    }

                    //获取代理的id
                    Guid? agentId = null;
                    // Agent lookup runs in the passport database: warehouse to organization link,
                    // then the organization, whose UniqueId is the agent id used to find the
                    // settlement customer. Each step takes the first match and throws when there
                    // is none.
                    using (Mellatec.Data.Passport.SqlClient.PassportEntities ptContext = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        var agentWare = ptContext.Organization2Warehouses.FirstOrDefault(p => p.WarehouseId == targetId.Value);
                        if (agentWare == null)
                        {
                            throw new Exception("未找到代理信息仓库");
                        }
                        var entOrg = ptContext.Organizations.FirstOrDefault(p => p.OrganizationId == agentWare.OrganizationId);
                        if (entOrg == null)
                        {
                            throw new Exception("未找到代理信息");
                        }
                        agentId = entOrg.UniqueId;
                    }
                    //获取代理对应的结算客户的ID
                    var customerAgent = context.Agents2SettlementCustomer.FirstOrDefault(p => p.AgentId == agentId.Value);
                    if (customerAgent == null)
                    {
                        throw new Exception("未找到代理的结算客户信息");
                    }

                    //利用上一步获取的结算客户id获取结算客户
                    var customer = context.Customers.FirstOrDefault(p => p.CustomerId == customerAgent.CustomerId);
                    if (customer == null)
                    {
                        throw new Exception("未找到客户id信息" + customerAgent.CustomerId.ToString());
                    }
                    decimal? rate = customer.SettlementRate;
                    if (!customer.SettlementRate.HasValue)
                    {
                        //使用交换率表里的客户比率
                        var basicService = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();
                        var rateModel = basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                        rate = rateModel.CustomerRate;
                    }

                    //给客户的余额进行减账
                    var customerBalance = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICustomerBalanceService>();
                    //客户结算时，不需要对多币种进行折算，直接扣账的USD的金额
                    var balance = customerBalance.CreateRecharge(context, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerName,
                        Mellatec.Api.Enums.IncomeModes.TransferFee, totalAmount
                        , customer.DefaultCurrencyCode, null);
                    // The boxes are checked again in the transaction that saves them, so that of two
                    // batches settling a box at the same time only one is saved.
                    int saved;
                    // Serializable isolation holds the locks of the Any check until commit, so two
                    // batches touching the same box cannot both commit. The query goes to the
                    // database, so this batch's own unsaved SettlementOn values do not trip it. An
                    // exception before Commit disposes the transaction uncommitted, rolling the
                    // save back.
                    using (var settleTran = context.Database.BeginTransaction(IsolationLevel.Serializable))
                    {
                        if (context.StockOutBoxes2Settlements.Any(p => settledIds.Contains(p.UniqueId) && p.SettlementOn != null))
                        {
                            throw new Exception("该箱子已经结算，请勿重复结算");
                        }
                        saved = context.SaveChanges();
                        settleTran.Commit();
                    }
                    // Linking happens only when the save wrote rows; a failure while linking is
                    // logged as fatal, but the settlement stays saved and success is still shown.
                    if (saved > 0)
                    {   //记账主表都保存了，再关联到对应的余额明细中
                        try
                        {
                            // The balance record is found by the serial number that CreateRecharge
                            // returned, and its ChargeId is copied onto each fee item made above;
                            // ids with no matching item are skipped.
                            var b = context.BalanceDetails.FirstOrDefault(p => p.SerialNo == balance.SerialNo);
                            //记录箱子明细
                            if (balanceItemDetailList.Count > 0)
                            {
                                foreach (var id in balanceItemDetailList)
                                {
                                    BalanceItemDetail itemt = context.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == id);
                                    if (itemt != null)
                                    {
                                        itemt.BalanceId = b.ChargeId;
                                    }
                                }
                                context.SaveChanges();
                            }

                        }
                        catch (Exception innerEx)
                        {
                            Mellatec.Trace.ServerSide.Instance.Fatal("结算失败，但纳入新版财务出错", innerEx);
                        }
                        // Rebinding from page 0 reloads the list, so newly settled rows show
                        // without checkboxes.
                        BindData(0);
                        msg.Show("结算成功！");
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, at Info level, and then the exception is shown to
                // the user; validation failures and database errors both end up here.
                Mellatec.Trace.ServerSide.Instance.Info($"批量结算失败，失败原因：{ex.Message}");
                msg.ShowException(ex);
            }
        }

    }
}
