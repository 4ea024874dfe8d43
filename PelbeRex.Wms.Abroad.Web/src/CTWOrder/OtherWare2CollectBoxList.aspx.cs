/*
 * Lists collect bundles returned by a stored procedure, with paging and filters, and runs two
 * batch actions on the rows the user ticks. Every search, page change or filter change goes
 * through BindData and GetData. GetData also decides whether the fee and stock-out buttons show,
 * and it stores the chosen warehouse id in a static property and in view state.
 * btnCutFreight_Click charges the ticked bundles' settlement and box fees to one customer, found
 * by VIP code or by the target warehouse's agent, then links the fee lines to the new payment
 * record after a first SaveChanges. btnIn_Click creates one cross-border express order that holds
 * the ticked bundles, can charge its freight at once, and marks the boxes of VIP bundles as
 * stocked out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Basic.Services;
using Mellatec.Trace;
using Mellatec.Web.UI.WebControls;
using Mellatec.Finance.Contracts;
using Mellatec.Data.SqlClient;
// The agent's settlement customer is read from the ERP model (db.Customers).
using Customer = Mellatec.Data.SqlClient.Customer;
using System.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Server.Services.Contracts;
using AccountType = Mellatec.Api.Enums.BalanceItemTypes;
using DeletionStateCodes = Mellatec.Api.DeletionStateCode;
using FreightCalculateType = PelbeRex.Data.Common.Enums.CalculateFreightType;
using OrganizationTypes = Mellatec.Services.Enums.BaseInfo.OrganizationType;
using StatusNodeTypeEnums = Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums;
using TransnationalExpressOrderStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    /// <summary>
    /// Page code for the bundle list. ASP.NET wires the protected fields below to the markup's
    /// server controls by ID, so a renamed field needs the same change in the markup.
    /// </summary>
    public class OtherWare2CollectBoxList : MemberPage
    {
        protected PageTitle title;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected DatePicker dtFrom;
        protected DatePicker dtTo;
        protected System.Web.UI.WebControls.RadioButtonList rblDateTypeId;
        protected UserWarehousesDropDownList ddlWare;
        protected Mellatec.Web.UI.WebControls.Button btnSearch;
        protected DictionaryRadios rblTypeId;
        protected System.Web.UI.WebControls.TextBox txtVipCode;
        protected System.Web.UI.WebControls.RadioButtonList rblIsPay;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected System.Web.UI.WebControls.TextBox txtAbroadOrderNo;
        /// <summary>
        /// Optional page size typed by the user. When it holds a number, GetData writes it to
        /// Pager1.PageSize for this and later pages.
        /// </summary>
        protected System.Web.UI.WebControls.TextBox txtPage;
        protected System.Web.UI.WebControls.TextBox txtCollectNo;
        protected System.Web.UI.WebControls.Label litSureCount;
        protected System.Web.UI.WebControls.Label labTotalSettlement;
        protected System.Web.UI.WebControls.Label labOther;
        protected System.Web.UI.WebControls.Label labWeight;
        protected System.Web.UI.WebControls.Label labVolume;
        protected System.Web.UI.WebControls.Repeater rptList;
        protected System.Web.UI.WebControls.Button btnCutFreight;
        protected HtmlInputButton btnsend;
        protected Pager Pager1;
        protected System.Web.UI.WebControls.DropDownList drCompanyId;
        protected System.Web.UI.WebControls.TextBox txtexpress;
        protected System.Web.UI.WebControls.TextBox txtAddress;
        protected System.Web.UI.WebControls.TextBox txtReceiverName;
        protected System.Web.UI.WebControls.TextBox txttel;
        protected System.Web.UI.WebControls.TextBox txtMobile;
        protected System.Web.UI.WebControls.TextBox txtRemark;
        protected DictionaryRadioList rdlPay;
        protected System.Web.UI.WebControls.TextBox txtAmount;
        /// <summary>
        /// Set by the page when a freight amount was generated. btnIn_Click refuses to save when
        /// this holds a value but txtAmount is empty.
        /// </summary>
        protected System.Web.UI.WebControls.HiddenField hfFeeAmount;
        protected System.Web.UI.WebControls.Button btnIn;

        /// <summary>
        /// Static, so the value is shared by every request and every user in the application
        /// domain, not kept per page. GetData sets it and also keeps a copy in the page's view
        /// state, which btnIn_Click reads for the delivery order's warehouse.
        /// </summary>
        public static int WarehouseId { get; set; }
        /// <summary>
        /// Runs on every request, before the clicked control's event handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.title.Title = GetText("集包列表");
            btnSearch.Text = GetText("查询");
            btnCutFreight.Text = GetText("批量扣费");
            btnsend.Value = GetText("出库");
            btnIn.Text = GetText("确定");

            //权限关联
            btnCutFreight.Visible = User.HasRight(RightConst.OtherWareCollectCutFeeButton);
            // Postbacks skip this block. View state keeps the date range, the bound rows and the
            // company list, so they are not rebuilt on each click.
            if (!IsPostBack)
            {
                // The default range is the last 15 days. For example, a page opened on the 20th
                // searches from the 5th to the 20th.
                dtFrom.Date = DateTime.Now.AddDays(-15);
                dtTo.Date = DateTime.Now;

                // Binds the first page. GetData then sets the two button visibilities again from
                // the filters, replacing the right check above on this first load.
                BindData(0);
                BindCompany();
            }
        }

        /// <summary>
        /// Fills the express company drop-down that btnIn_Click reads as the order's CompanyId.
        /// </summary>
        private void BindCompany()
        {
            var basicService = new BasicService();

            // Picks the country whose code is "KH" from the country list in the user's language.
            // If no country has that code, cambodia is null and the next line throws.
            var cambodia = basicService.GetCountries(User.Language).FirstOrDefault(a => a.CountryCode == "KH");
            //获取物流公司
            var companys = basicService.GetCompanies(CompanyTypes.SelfExpress, cambodia.CountryId, null, null, null, null, User.Language);
            drCompanyId.DataSource = companys;
            drCompanyId.DataTextField = "CompanyName";
            drCompanyId.DataValueField = "CompanyId";
            drCompanyId.DataBind();
        }


        /// <summary>
        /// Fetches one page of rows through GetData, binds them to the repeater and gives the pager
        /// the total row count. Every new search passes index 0.
        /// </summary>
        private void BindData(int currentIndex)
        {
            int total = 0;
            rptList.DataSource = GetData(currentIndex, Pager1.PageSize, out total);
            rptList.DataBind();
            Pager1.TotalRecords = total;
        }



        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetData(int page_index, int page_size, out int total)
        {
            // A page size typed by the user overrides the pager's size and is written back to
            // Pager1, so it persists for later pages. Non-numeric text keeps the pager's size.
            if (!string.IsNullOrEmpty(txtPage.Text.Trim()))
            {
                // Text that is not a number leaves page_size as the pager's size. Zero or a
                // negative number is still written to the pager.
                int typedSize;
                if (int.TryParse(txtPage.Text.Trim(), out typedSize))
                {
                    page_size = typedSize;
                    Pager1.PageSize = page_size;
                }
            }

            // Both buttons start hidden and are shown only for a narrowed search. For example,
            // paid "1" with warehouse 0 and an empty VIP code shows neither button. Paid "1" with
            // a VIP code shows only the stock-out button.
            btnsend.Visible = false;
            btnCutFreight.Visible = false;

            if (rblIsPay.SelectedValue == "1")
            {
                if (ddlWare.SelectedValue != "0" || !string.IsNullOrEmpty(txtVipCode.Text.Trim()))
                {
                    btnsend.Visible = true;
                }
            }
            else if (rblIsPay.SelectedValue == "0")
            {
                if (ddlWare.SelectedValue != "0" || !string.IsNullOrEmpty(txtVipCode.Text.Trim()))
                {
                    // The unpaid view shows the batch-fee button only when the user also holds the
                    // batch-fee right. Otherwise it stays hidden even for a narrowed search.
                    btnCutFreight.Visible = User.HasRight(RightConst.OtherWareCollectCutFeeButton);
                }
            }

            DateTime? fromSignInOn = dtFrom.Date;
            DateTime? toSignInOn = dtTo.Date;


            // Every filter goes to the procedure as a parameter. Text boxes are trimmed, and a
            // radio list with nothing selected passes an empty string.
            SqlParameter[] paras = { new SqlParameter("@PageSize", page_size)
                                    ,new SqlParameter("@PageIndex",page_index)
                                    ,new SqlParameter("@SignInFrom",fromSignInOn)
                                    ,new SqlParameter("@SignInTo",toSignInOn)
                                    ,new SqlParameter("@DateTypeId",rblDateTypeId.SelectedValue)
                                    ,new SqlParameter("@TargetWarehouseId",ddlWare.SelectedWarehouseId)
                                    ,new SqlParameter("@CtwOrderNo",txtOrderNo.Text.Trim())
                                    ,new SqlParameter("@CollectSerialNo",txtCollectNo.Text.Trim())
                                    ,new SqlParameter("@AbroadOrderNo",txtAbroadOrderNo.Text.Trim())
                                    ,new SqlParameter("@VipCode",txtVipCode.Text.Trim())
                                    ,new SqlParameter("@FreightType",rblTypeId.SelectedValue)
                                    ,new SqlParameter("@IsPay",rblIsPay.SelectedValue)
                                 };
            // The procedure returns two result sets. Table 0 holds the count in row 0, column
            // TotalCount, and table 1 holds the page's rows. If either is missing, the indexing
            // below throws.
            var ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.WMS_Trunk_Yunqi, "GetAbroadOtherWareStockOutCollectList_NEW", paras);
            var dt = ds.Tables[1];
            total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());

            // When no warehouse is selected (0), 6 is stored instead. btnIn_Click later reads this
            // value from view state as the new order's warehouse.
            WarehouseId = ddlWare.SelectedWarehouseId == 0 ? 6 : ddlWare.SelectedWarehouseId;
            ViewState["WarehouseId"] = WarehouseId;
            return dt;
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
        /// Shows each row's checkbox and shows the price-generation link only for a bundle that has
        /// not been measured or priced.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var rowView = (System.Data.DataRowView)e.Item.DataItem;
                HtmlInputCheckBox cb = (HtmlInputCheckBox)e.Item.FindControl("cbitem");
                cb.Visible = true;

                var lbnGeneratePrice = (LinkButton)e.Item.FindControl("lbnGeneratePrice");
                lbnGeneratePrice.Visible = false;
                decimal temp;
                // The link shows only when BoxWeight and BoxVolume are both empty and
                // SettlementCost parses to 0. A database null converts to an empty string. For
                // example, null weight, null volume and cost "0.00" show the link, while a null
                // cost fails TryParse and hides it.
                if (string.IsNullOrEmpty(rowView["BoxWeight"].ToString()) && string.IsNullOrEmpty(rowView["BoxVolume"].ToString()) && decimal.TryParse(rowView["SettlementCost"].ToString(), out temp) && temp == 0)
                {
                    lbnGeneratePrice.Visible = true;
                }
            }
        }



        /// <summary>
        /// Handles the two row buttons by command name. Any other name does nothing.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {

            string name = e.CommandName;
            switch (name)
            {
                case "detail":
                    // The command argument is passed as the uniqueid query value of the detail
                    // page.
                    Response.Redirect("OtherWare2CollectDetail.aspx?uniqueid=" + e.CommandArgument.ToString());
                    break;
                case "GeneratePrice":
                    var collectSerialNo = e.CommandArgument.ToString();
                    // The command argument here is the bundle's serial number, which is queued for
                    // pricing. The list is not rebound.
                    this.PushGenerataPrice(collectSerialNo);
                    break;

            }

        }


        /// <summary>
        /// 批量扣费
        /// </summary>
        protected void btnCutFreight_Click(object sender, EventArgs e)
        {
            // Any exception thrown here, including the validation messages below and parse errors,
            // is logged at Info level with its message and shown to the user.
            try
            {
                var financeAmountsServices = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
                using (ErpEntities db = new ErpEntities())
                {
                    // count tracks the ticked bundles processed. targetId and vipCode are taken
                    // from the first ticked bundle, and every later one must match them.
                    int count = 0;
                    int? targetId = null;
                    DateTime now = DateTime.Now;
                    // 结算费用合计
                    decimal totalCost = 0;
                    // 其他费用
                    decimal totalOther = 0;
                    // Ids of the fee lines created with balance id 0. They are given the payment
                    // record's ChargeId after the first SaveChanges.
                    List<Guid> balanceItemIds = new List<Guid>();
                    string vipCode = "";
                    int collectBoxTransName = 1;
                    //所有箱子的总体积
                    decimal xiangziTiji = 0;
                    //总体积 如果箱子大于0.1才可以计算
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HtmlInputCheckBox cb = (HtmlInputCheckBox)item.FindControl("cbitem");
                        // Unticked rows are skipped. Each ticked row's hfUniqueId must hold a
                        // valid Guid, or Guid.Parse throws and the batch stops.
                        if (cb.Checked)
                        {
                            HiddenField hf = (HiddenField)item.FindControl("hfUniqueId");
                            Guid uid = Guid.Parse(hf.Value);
                            //获取集包编号信息
                            var checkCollect = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.UniqueId == uid);
                            if (checkCollect == null)
                            {
                                throw new Exception("未找到集包信息");
                            }
                            // A bundle with a fee time is already charged, so including one such
                            // bundle stops the whole batch.
                            if (checkCollect.PayFreightOn != null)
                            {
                                throw new Exception("该集包已经扣费，请勿重复扣费");
                            }
                            // The first ticked bundle sets the target warehouse. A later bundle
                            // with a different TargetWarehouseId stops the batch.
                            if (targetId == null)
                            {
                                targetId = checkCollect.TargetWarehouseId;
                            }
                            else
                            {
                                if (targetId != checkCollect.TargetWarehouseId.Value)
                                {
                                    throw new Exception("批量扣费的集包必须是同一个仓库的");
                                }
                            }

                            // The receive record points to its collect box through
                            // CollectUniqueId. Every fee line below is tied to that box's
                            // UniqueId.
                            var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == checkCollect.CollectUniqueId);
                            if (collect == null)
                            {
                                throw new Exception("未找到集包信息");
                            }

                            // vipCode is taken from the first checked bundle. Every later bundle
                            // must have the same VIP code, or none when the first had none,
                            // otherwise the batch stops.
                            if (count == 0)
                            {
                                vipCode = collect.VipCode ?? "";
                            }
                            else
                            {
                                // Catches the case where the first bundle had a VIP code and this
                                // one has none. The next check also covers the reverse and any two
                                // different codes.
                                if (string.IsNullOrEmpty(collect.VipCode) && !string.IsNullOrEmpty(vipCode))
                                {
                                    throw new Exception("选择同一个VIP进行扣费");
                                }

                                if (vipCode != (collect.VipCode ?? ""))
                                {
                                    throw new Exception("选择同一个VIP进行扣费");
                                }

                                // Volume is summed only in the else branch, so the first checked
                                // bundle is never added. Bundles under 0.1 are skipped,
                                // for example 0.05 + 0.3 + 0.2 gives 0.5.
                                if (checkCollect.SettlementVolume >= 0.1M)
                                {
                                    xiangziTiji += checkCollect.SettlementVolume.Value;
                                }
                            }
                            // 集包结算费用
                            decimal cost = 0;
                            // A bundle with no settlement cost has not been priced and stops the
                            // batch. A cost of exactly 0 passes, adds nothing and creates no fee
                            // line.
                            if (checkCollect.SettlementCost == null)
                            {
                                throw new Exception("该集包未报价");
                            }

                            cost = checkCollect.SettlementCost.Value;

                            if (cost > 0)
                            {
                                // Each fee line is created with balance id 0 and tied to the
                                // bundle. Its id is kept in balanceItemIds so it can be linked to the
                                // payment record once SaveChanges has assigned that record's id.
                                var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, cost, null, (byte)AccountType.CollectBoxFee, "USD", collect.UniqueId, now);
                                balanceItemIds.Add(AmountId);
                            }

                            // The procedure's second result set gives the bundle's box fees. When
                            // it has no rows, this bundle adds only its settlement cost.
                            var ds = DB.GetDataSet(DB.DataBase.WMS_Trunk_Yunqi, "dbo.GetStockOutCollectFreightDetailList_NEW", new SqlParameter("@UniqueId", checkCollect.UniqueId));

                            if (ds.Tables[1].Rows.Count > 0)
                            {
                                #region 后台财务给箱子扣费

                                var dt = ds.Tables[1];

                                // Only the first row is read. A null or non-numeric cell throws a
                                // FormatException, which the outer catch shows.
                                decimal boxCost = decimal.Parse(dt.Rows[0]["BoxCost"].ToString());
                                // 箱子费用
                                if (boxCost > 0)
                                {
                                    var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, boxCost, null, (byte)AccountType.WarehouseCost, "USD", collect.UniqueId, now);
                                    balanceItemIds.Add(AmountId);
                                }

                                decimal boxFreight = decimal.Parse(dt.Rows[0]["BoxFreight"].ToString());
                                // 运费
                                if (boxFreight > 0)
                                {
                                    var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, boxFreight, null, (byte)AccountType.ParcelFee, "USD", collect.UniqueId, now);
                                    balanceItemIds.Add(AmountId);
                                }

                                decimal boxGoodPayment = decimal.Parse(dt.Rows[0]["BoxGoodPayment"].ToString());
                                // 仓储费
                                if (boxGoodPayment > 0)
                                {
                                    var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, boxGoodPayment, null, (byte)AccountType.StorageFee, "USD", collect.UniqueId, now);
                                    balanceItemIds.Add(AmountId);
                                }

                                decimal CNForkliftFee = decimal.Parse(dt.Rows[0]["CNForkliftFee"].ToString());
                                // cs叉车费
                                if (CNForkliftFee > 0)
                                {
                                    var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, CNForkliftFee, null, (byte)AccountType.CnForkliftFee, "USD", collect.UniqueId, now);
                                    balanceItemIds.Add(AmountId);
                                }

                                decimal KHForkliftFee = decimal.Parse(dt.Rows[0]["KHForkliftFee"].ToString());
                                // 金边叉车费
                                if (KHForkliftFee > 0)
                                {
                                    var AmountId = financeAmountsServices.CreateBalanceItemDetail(db, 0, KHForkliftFee, null, (byte)AccountType.KhForkliftFee, "USD", collect.UniqueId, now);
                                    balanceItemIds.Add(AmountId);
                                }

                                // All five values are added, including any that were zero or below
                                // and so created no fee line. For example, BoxCost 2, BoxFreight 3
                                // and the rest 0 add 5 to totalOther and create two fee lines.
                                totalOther += boxCost + boxFreight + boxGoodPayment + CNForkliftFee + KHForkliftFee;

                                #endregion
                            }

                            // Example: two bundles with settlement costs 10 and 5 make totalCost
                            // 15. Each cost above 0 also added its own fee line.
                            totalCost += cost;

                            //更新扣费时间
                            checkCollect.PayFreightOn = now;
                            checkCollect.PayFreightByName = User.NativeName;
                            checkCollect.PayFreightById = User.UserId;

                            count++;
                            collectBoxTransName++;
                        }
                    }

                    // If no row was ticked, nothing was charged and the click only shows an error.
                    if (count == 0)
                    {
                        throw new Exception("至少勾选一笔数据");
                    }

                    // Chooses the customer that pays. Without a VIP code it is the settlement
                    // customer of the target warehouse's agent, otherwise the customer bound to
                    // the VIP code.
                    Customer customer = null;
                    if (string.IsNullOrEmpty(vipCode))
                    {
                        // Looks up the organization linked to the target warehouse in the passport
                        // database.
                        Guid? agentId = null;
                        using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                        {
                            var agentWare = passport.Organization2Warehouses.FirstOrDefault(p => p.WarehouseId == targetId.Value);
                            if (agentWare == null)
                            {
                                throw new Exception("未找到代理信息仓库");
                            }

                            var organization = passport.Organizations.FirstOrDefault(p => p.OrganizationId == agentWare.OrganizationId);
                            if (organization == null)
                            {
                                throw new Exception("未找到代理信息");
                            }

                            agentId = organization.UniqueId;
                            // A sub-agent's charges go to its parent organization, so the parent's
                            // id is used to find the settlement customer.
                            if (organization.Type == (int)OrganizationTypes.SubAgent)
                            {
                                agentId = organization.ParentUniqueId;
                            }
                        }
                        //找代理绑定的客户
                        var customerAgent = db.Agents2SettlementCustomer.FirstOrDefault(p => p.AgentId == agentId.Value);
                        if (customerAgent == null)
                        {
                            throw new Exception("未找到代理的结算客户信息");
                        }

                        customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerAgent.CustomerId);
                        if (customer == null)
                        {
                            throw new Exception("未找到客户id信息" + customerAgent.CustomerId);
                        }

                    }
                    else
                    {
                        //vip获取客户信息
                        var vipUser = db.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == vipCode);
                        if (vipUser == null)
                        {
                            throw new Exception("未找到vip客户");
                        }
                        customer = db.Customers.FirstOrDefault(p => p.CustomerId == vipUser.CustomerId);
                        if (customer == null)
                        {
                            throw new Exception("未找到客户id信息" + vipUser.CustomerId);
                        }

                    }

                    var payService = Mellatec.Kernel.GetService<IPayService>();

                    var basic = Mellatec.Kernel.GetService<IBasicService>();

                    // The customer's exchange rate and default currency are passed to
                    // PayInterFreight along with the settlement and other totals.
                    var r = basic.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId);
                    decimal rate = r.CustomerRate;
                    var detail = payService.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, totalCost, 0, 0, totalOther, customer.DefaultCurrencyCode, rate, null, null, User.Language, User.UserId, User.NativeName);

                    // Marks the payment record as a collect-box fee and gives it the same time as
                    // the fee lines.
                    detail.PaymentModeId = (byte)PaymentModes.CollectBoxFee;
                    detail.CreatedOn = now;


                    // Writes the payment record, the fee lines and the bundles' fee times
                    // together. When nothing was written, no message is shown and the list is not
                    // rebound.
                    if (db.SaveChanges() > 0)
                    {
                        try
                        {
                            // Finds the saved payment record by serial number, then sets each fee
                            // line's BalanceId to its ChargeId in a second SaveChanges.
                            var balance = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == detail.SerialNo);
                            if (balanceItemIds.Count() > 0)
                            {
                                foreach (Guid id in balanceItemIds)
                                {
                                    var item = db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == id);
                                    if (item != null)
                                    {
                                        item.BalanceId = balance.ChargeId;
                                    }
                                }
                                db.SaveChanges();
                            }

                            BindData(0);
                            msg.Show("扣费成功！");
                        }
                        catch (Exception ce)
                        {
                            // If the linking fails after the charge is saved, the error is logged
                            // as fatal and nothing is shown to the user. The success message and
                            // the rebind are skipped.
                            ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ce);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("扣费失败，失败原因：" + ex.Message);
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 根据仓库Id获取客户（物流代理）账号ID
        /// </summary>
        public Customer GetAgentCustomer(int wareId)
        {
            Customer customer = null;
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    string sql = string.Format(@"SELECT c.* FROM PelbeRex_Passport.SSO.Organization2Warehouses  AS a
                        inner JOIN PelbeRex_Passport.SSO.Organizations AS b ON a.OrganizationId = b.OrganizationId AND b.Type=10
                        INNER JOIN PelbeRex_Develope.crm.Agents2SettlementCustomer AS c ON b.UniqueId = c.AgentId
                        WHERE a.WarehouseId = {0}
						UNION
                        SELECT c.* FROM PelbeRex_Passport.SSO.Organization2Warehouses  AS a
                        inner JOIN PelbeRex_Passport.SSO.Organizations AS b ON a.OrganizationId = b.OrganizationId AND b.Type=15
                        INNER JOIN PelbeRex_Develope.crm.Agents2SettlementCustomer AS c ON b.ParentUniqueId = c.AgentId
                        WHERE a.WarehouseId ={0}", wareId);

                    var dt = Mellatec.Data.SqlClient.DB.GetData(sql, DB.DataBase.WMS_Trunk_Yunqi);
                    // If no row matches, Rows[0] throws. Any error here is shown through msg and
                    // the method returns null.
                    DataRow dr = dt.Rows[0];

                    var customerId = Int64.Parse(dr["CUSTOMERID"].ToString());
                    customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                    if (customer == null)
                    {
                        throw new Exception("找不到该账号");
                    }
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
            return customer;
        }

        /// <summary>
        /// Creates one cross-border express order from the form and the ticked rows. When pay
        /// option 1 is chosen with an amount, the freight is charged at once.
        /// </summary>
        protected void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    var balanceSerialNo = string.Empty;
                    Guid feeId = Guid.Empty;

                    // Receiver and address must not be empty. Other fields, including the phone
                    // numbers, are saved as typed.
                    if (string.IsNullOrEmpty(txtReceiverName.Text))
                    {
                        throw new Exception("收件人不能为空！");
                    }
                    if (string.IsNullOrEmpty(txtAddress.Text))
                    {
                        throw new Exception("地址不能为空！");
                    }
                    // wareIdOfPage is the value kept by this page's last bind. If no warehouse row
                    // matches, warehouse is null and the next property access throws.
                    int wareIdOfPage = ViewState["WarehouseId"] != null ? (int)ViewState["WarehouseId"] : WarehouseId;
                    var warehouse = db.Warehouses.Where(a => a.WarehouseId == wareIdOfPage).FirstOrDefault();

                    TransnationalExpressOrder up = new TransnationalExpressOrder();
                    // The order number comes from the database's sequence for this table and
                    // column.
                    up.OrderNo = DB.GetSequenceNo<string>("TransnationalExpressOrders", "OrderNo");
                    up.WarehouseId = wareIdOfPage;
                    //前端有录入VIP的，客户账号为录入的VIP
                    string customerCode = warehouse.WareHouseName;
                    if (!string.IsNullOrEmpty(txtVipCode.Text.Trim()))
                    {
                        customerCode = txtVipCode.Text.Trim();
                    }
                    up.CustomerCode = customerCode;
                    // int.Parse throws when the company drop-down has no selected value, and the
                    // outer catch shows the message.
                    up.CompanyId = int.Parse(drCompanyId.SelectedValue);
                    up.ExpressNo = txtexpress.Text.Trim();
                    up.DistrictId = warehouse.DistrictId;
                    up.Address = txtAddress.Text;
                    up.ReceiverName = txtReceiverName.Text;
                    up.Tel = txttel.Text;
                    up.Mobile = txtMobile.Text;
                    up.Postalcode = warehouse.Postalcode;
                    up.Remark = txtRemark.Text;
                    up.DelegateFreightAmount = null;
                    up.DeleagteFreightCurrencyCode = null;
                    up.CreatedOn = DateTime.Now;
                    up.CreatedById = User.UserId;
                    up.CreatedByName = User.LoginName;
                    up.ModifiedOn = DateTime.Now;
                    up.ModifiedById = User.UserId;
                    up.ModifiedByName = User.LoginName;
                    up.DeletionStateCode = 0;
                    up.UniqueId = Guid.NewGuid();

                    // Pay option 1 sets IsQuavaTor to true and option 5 sets it to false. Any other
                    // value leaves it unset, and a non-numeric value throws.
                    var quavaTor = byte.Parse(rdlPay.SelectedValue);
                    if (quavaTor == 1)
                    {
                        up.IsQuavaTor = true;
                    }
                    else if (quavaTor == 5)
                    {
                        up.IsQuavaTor = false;
                    }

                    //是否使用过生成运费，三项+重量等后端自动计算
                    var tbAmount = txtAmount.Text.Trim();
                    var hfFeeAmountValue = hfFeeAmount.Value;
                    // Stops the save when a generated fee is recorded in the hidden field but the
                    // amount box was cleared.
                    if (!string.IsNullOrEmpty(hfFeeAmountValue) && string.IsNullOrEmpty(tbAmount))
                    {
                        throw new Exception("运输金额异常");
                    }

                    if (!string.IsNullOrEmpty(tbAmount))
                    {
                        // A non-numeric amount throws here, and the outer catch shows the message.
                        // For example, "12.5" sets ShouldCustomerAbroadFreight to 12.5.
                        var amount = decimal.Parse(tbAmount);
                        if (amount <= 0)
                        {
                            throw new Exception("运费金额不能小于等于");
                        }
                        up.ShouldCustomerAbroadFreight = amount;

                        // Only pay option 1 charges a customer now. Option 5 and other values
                        // record the expected freight without a charge.
                        if (quavaTor == 1)
                        {
                            up.ActualCustomerAbroadFreight = decimal.Parse(tbAmount);

                            //客户金额
                            var dataService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICustomerBalanceService>();
                            Customer cus = null;

                            // A selected warehouse first picks the agent's settlement customer. A
                            // typed VIP code then replaces it with the VIP's customer.
                            if (ddlWare.SelectedValue != "0")
                            {
                                //目前存在这么能存在用账号下企业的客户编号。通过ID查找出客户编号
                                var wareId = Int32.Parse(ddlWare.SelectedValue);
                                cus = GetAgentCustomer(wareId);

                            }
                            if (!string.IsNullOrEmpty(txtVipCode.Text.Trim()))
                            {
                                var vipCode = txtVipCode.Text.Trim();
                                //vip获取客户信息
                                var vipUser = db.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == vipCode);
                                if (vipUser == null)
                                {
                                    throw new Exception("未找到vip客户");
                                }
                                cus = db.Customers.FirstOrDefault(p => p.CustomerId == vipUser.CustomerId);
                            }


                            // Records the consume entry for the amount in the customer's default
                            // currency. Its serial number and ChargeId are used to tie the fee
                            // line below to it.
                            var balanceDetail = dataService.CreateConsume(db, cus.FrontWebsiteId, cus.CustomerId, cus.CustomerName, PaymentModes.TransAbroad, amount, decimal.Zero, cus.DefaultCurrencyCode, null, null, null, "运费扣取");

                            balanceSerialNo = balanceDetail.SerialNo;

                            var financeAmountsServices = Mellatec.Kernel.GetService<IFinanceAmountsServices>();

                            // The fee line is tied to the new order through up.UniqueId and uses
                            // the consume entry's time.
                            feeId = financeAmountsServices.CreateBalanceItemDetail(db, balanceDetail.ChargeId, amount, null, (byte)AccountType.TransAbroad, cus.DefaultCurrencyCode, up.UniqueId, balanceDetail.CreatedOn);
                        }
                    }

                    up.StockOutById = null;
                    up.StockOutByName = null;
                    up.StockOutOn = null;
                    up.PayFreightOn = null;
                    up.PayFreightById = null;
                    up.PayFreightByName = null;
                    // The order is saved with the Ed status and with empty stock-out and payment
                    // fields.
                    up.StatuId = (byte)TransnationalExpressOrderStatus.Ed;

                    db.TransnationalExpressOrders.AddObject(up);
                    int count = 0;
                    // Every item row's hfCollectId is parsed, ticked or not, so a row with an
                    // invalid Guid stops the whole save.
                    foreach (RepeaterItem item in rptList.Items)
                    {

                        if (item.ItemType == ListItemType.AlternatingItem || item.ItemType == ListItemType.Item)
                        {
                            HtmlInputCheckBox cb = (HtmlInputCheckBox)item.FindControl("cbitem");
                            HiddenField hfCollectId = (HiddenField)item.FindControl("hfCollectId");
                            Guid? CollectId = Guid.Parse(hfCollectId.Value);
                            if (cb.Checked)
                            {
                                var stockCollect = db.StockOutCollectBoxes.FirstOrDefault(a => a.UniqueId == CollectId);
                                // Only bundles with a VIP code have their boxes stocked out here.
                                // The query takes live boxes that have no target warehouse and no
                                // stock-out time.
                                if (stockCollect != null && !string.IsNullOrEmpty(stockCollect.VipCode))
                                {
                                    var migration_boxList = db.StockOutBoxes.Where(p => p.CollectUniqueId == stockCollect.UniqueId && p.DeletionStateCode == 0 && p.TargetWarehouseId == null && p.StockOutOn == null).ToList();
                                    if (migration_boxList != null)
                                    {

                                        //更新箱子出库状态信息
                                        foreach (var migration_box in migration_boxList)
                                        {
                                            if (migration_box != null)
                                            {
                                                if (migration_box.StockOutOn == null)
                                                {
                                                    migration_box.VerificationById = User.UserId;
                                                    migration_box.VerificationByName = User.NativeName;
                                                    migration_box.VerificationOn = DateTime.Now;
                                                    migration_box.ModifiedOn = DateTime.Now;
                                                    migration_box.StockOutById = User.UserId;
                                                    migration_box.StockOutByName = User.NativeName;
                                                    migration_box.StockOutOn = DateTime.Now;
                                                    // Each matching box gets the current user and time
                                                    // as verifier and as stock-out, and stock status 15.
                                                    migration_box.InStockStatusId = 15;
                                                    //迁移箱子不需要修改大账号装箱信息
                                                    if (migration_box.CalculateFreightTypeId != (byte)FreightCalculateType.Transfer)
                                                    {
                                                        //如果是大账号的箱子，修改大账号装箱单状态为拆箱完成
                                                        var bigAccTransportPackages = db.TransportPackages.Where(p => p.BoxSerialNo == migration_box.BoxSerialNo && p.DeletionStateCode == (byte)DeletionStateCodes.Normal && p.CustomerCode == migration_box.CustomerCode);
                                                        if (bigAccTransportPackages.Count() > 0)
                                                        {
                                                            foreach (var bigAccTransport in bigAccTransportPackages)
                                                            {
                                                                bigAccTransport.TransportPackageStatuId = (byte)TransportPackageStatus.RecevieForLoda;
                                                                bigAccTransport.AbroadStockOutOn = DateTime.Now;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                count++;
                                // Every ticked bundle becomes one order item whose TransferId is
                                // the bundle's collect id. BoxId and NoticeId stay 0.
                                var transnationalItem = new TransnationalExpressOrderItem();
                                transnationalItem.TransnationalId = up.TransnationalId;
                                transnationalItem.BoxId = 0;
                                transnationalItem.DeletionStateCode = 0;
                                transnationalItem.UniqueId = Guid.NewGuid();
                                transnationalItem.NoticeId = 0;

                                transnationalItem.TransferId = CollectId;

                                db.TransnationalExpressOrderItems.AddObject(transnationalItem);
                            }
                        }

                    }

                    // Without a ticked row nothing is saved. Any charge created above is discarded
                    // with the context.
                    if (count == 0)
                    {
                        throw new Exception("未选择任何数据！");
                    }

                    // One SaveChanges writes the order, its items, the box and package updates and
                    // any charge.
                    if (db.SaveChanges() > 0)
                    {
                        try
                        {
                            //关联balanceDetail 运费明细
                            if (!string.IsNullOrEmpty(balanceSerialNo) && feeId != Guid.Empty)
                            {
                                var balance = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == balanceSerialNo);
                                if (balance != null)
                                {
                                    var item = db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == feeId);
                                    if (item != null)
                                    {
                                        item.BalanceId = balance.ChargeId;
                                        db.SaveChanges();
                                    }
                                }
                            }

                        }
                        catch (Exception ce)
                        {
                            // A linking failure is logged as fatal. The form is still cleared, the
                            // list rebound and success shown.
                            ServerSide.Instance.Fatal("后台财务扣费海外箱子费用成功，但纳入新版财务出错", ce);
                        }

                        // Clears the amount fields, so the hidden-field check at the top does not
                        // stop the next order.
                        txtAmount.Text = "";
                        hfFeeAmount.Value = "";

                        BindData(0);
                        msg.Show("出库成功！");
                    }

                }
            }
            catch (Exception ex)
            {
                // Shows only the exception's message, unlike the batch-fee handler, which shows
                // the exception itself and logs it.
                msg.Show(ex.Message);
            }
        }


        /// <summary>
        /// Rebinds from the first page so the list matches the changed filter. Errors are shown
        /// through msg.
        /// </summary>
        protected void ddlVipCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Rebinding also runs GetData again, which updates the stored warehouse id and the button
        /// visibility for the new warehouse.
        /// </summary>
        protected void ddlWare_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        #region 集包表MQ批量生成价格

        /// <summary>
        /// 集包表MQ的批量调用生成价格
        /// </summary>
        private void PushGenerataPrice(string collectSerialNo)
        {
            new Loda.Framework.Rabbit.RabbitProducerBuilder()
                         .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Exchange, "direct", false)
                         .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.CreateFeeService.Queue).Build()
                         .PublishMessage(new Mellatec.Api.Eto.CreateFeeServiceEto()
                         {
                             StatusNodeType = (byte)StatusNodeTypeEnums.直发包裹集包生成集包交接单,
                             StatusNodeValue = new Mellatec.Api.Eto.CreateFeeServiceStatusNodeValueObjectEto()
                             {
                                 ValueString = collectSerialNo,
                             },
                             CreatedOn = DateTime.Now,
                         }.ObjectToJSON(), 0);

        }


        #endregion

    }

}
