/*
 * Builds a page for paying transfer load-car fees. The fee rows come from a paged stored procedure
 * and are filtered by order number, date range and route. Each query keeps the current page's rows
 * in ViewState. The user checks rows to copy them into a second ViewState selection list, whose
 * USD and RMB sums are held in hidden fields. The combined total is USD plus RMB times the entered
 * rate. Saving checks that none of the selected fees already has a finance detail. It then creates
 * one finance amount with a detail line per fee, marks each load-car record as paid, and clears
 * the selection.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Linq;
using System.Data;
using NPOI.SS.UserModel;
using System.Web;
using Mellatec.Web.UI.Pages;
using PelbeRex.Wms.Services;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Services;
using System.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using FinanceAmountDetailCategory = PelbeRex.Finance.Services.FinanceAmountType;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// Serializable record of a box: its id, serial number, received time, day difference,
    /// customer, warehouse and amount.
    /// </summary>
    [Serializable]
    public class TimeOutBox
    {
        public long BoxId { get; set; }
        public string BoxSerialNo { get; set; }
        public DateTime ReceivedOn { get; set; }
        public int DiffDay { get; set; }
        public string CustomerCode { get; set; }
        public string WarehouseName { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// The handlers share state only through the two ViewState lists and the hidden total fields,
    /// so each postback rebuilds its totals from those lists.
    /// </summary>
    public class AbroadTransferCarFeePay : MemberPage
    {
        protected System.Web.UI.WebControls.TextBox txtOrderNO;
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected DatePicker dpFrom;
        protected DatePicker dpTo;
        protected Mellatec.Web.UI.WebControls.Button btnQuery;
        protected RadioButtonList rblStatus;
        protected Repeater rptClaim;
        protected Pager Pager1;
        protected Mellatec.Web.UI.WebControls.Button btnPiAdd;
        protected Mellatec.Web.UI.WebControls.Button btnAllRemove;
        protected Repeater rptBoxList;
        protected System.Web.UI.WebControls.TextBox txtRate;
        protected System.Web.UI.WebControls.Button btSave;
        protected HiddenField hfTotalUsdAmount;
        protected HiddenField hfTotalRmbAmount;
        protected DropDownList ddlRoute;
        protected DateTimePicker dtPayOn;
        protected PayAccountDropDownList payAccount;
        protected System.Web.UI.WebControls.TextBox txtTotalAmount;
        protected PageTitle pgTitleSelect;

        /// <summary>
        /// The right check runs before any control is filled. The save button shows only when the
        /// user holds the second right.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                CheckRight(109);
                btSave.Visible = User.HasRight(110);
                pgTitle.Title = GetText("待支付中转装柜费用");
                if (!IsPostBack)
                {
                    BindRoute();
                    btnQuery.Text = GetText("查询");
                    btSave.Text = GetText("提交");
                    // On first load the query covers the last two months, and the rate box starts
                    // at a fixed default.
                    dpFrom.Date = DateTime.Now.AddMonths(-2);
                    dpTo.Date = DateTime.Now;

                    dtPayOn.DateTime = DateTime.Now;
                    txtRate.Text = "0.14";
                    // Both lists start empty here so that later postback handlers can read them
                    // without a null check.
                    NeedPaidModelList = new List<NeedPaidModelList>();
                    TempSelectList = new List<NeedPaidModelList>();

                    txtOrderNO.Focus();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// The pager is fixed at 10 rows. Its total is set from the count that GetList returns
        /// through its out parameter.
        /// </summary>
        private void BindData(int pageIndex)
        {
            try
            {
                Pager1.PageSize = 10;
                Pager1.PageIndex = pageIndex;
                int total;
                List<NeedPaidModelList> models = GetList(pageIndex, Pager1.PageSize, out total);
                rptClaim.DataSource = models;
                rptClaim.DataBind();
                Pager1.TotalRecords = total;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Holds the rows of the page last returned by GetList. Batch add looks up checked rows by
        /// FeeID only in this list, so rows from other pages can't be resolved until their page is
        /// shown.
        /// </summary>
        private List<NeedPaidModelList> NeedPaidModelList
        {
            get { return (List<NeedPaidModelList>)ViewState["NeedPaidModelList"]; }
            set { ViewState["NeedPaidModelList"] = value; }
        }

        /// <summary>
        /// Holds the fees picked for payment across pages and queries. It feeds the lower repeater
        /// and is the only input btSave pays from.
        /// </summary>
        private List<NeedPaidModelList> TempSelectList
        {
            get { return (List<NeedPaidModelList>)ViewState["TempSelectList"]; }
            set { ViewState["TempSelectList"] = value; }
        }

        /// <summary>
        /// The stored procedure returns two tables. The first cell of table 0 is the total row
        /// count, and table 1 holds the page rows.
        /// </summary>
        public List<NeedPaidModelList> GetList(int currentIndex, int pageSize, out int total)
        {
            var list = new List<NeedPaidModelList>();

            SqlParameter[] sqlParamArr =
            {
                new SqlParameter("@PageSize", pageSize),
                new SqlParameter("@PageIndex", currentIndex > 0 ? currentIndex + 1 : 1),
                new SqlParameter("@OrderNO",txtOrderNO.Text.Trim()),
                new SqlParameter("@DateFrom",dpFrom.Date),
                new SqlParameter("@DateTo",dpTo.Date),
                new SqlParameter("@RouteId",ddlRoute.SelectedValue),
            };
            var dataSet = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Wms, "dbo.GetAbroadTransferCarFeePay", sqlParamArr);
            total = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
            // A count of zero or less returns an empty list without touching NeedPaidModelList, so
            // that list keeps the rows of the earlier query.
            if (total <= 0)
            {
                return list;
            }

            var dt = dataSet.Tables[1];
            // The page rows are mapped into the model type and stored in ViewState before they are
            // returned, which lets batch add find them on a later postback.
            NeedPaidModelList = dt.ToList<NeedPaidModelList>();
            return NeedPaidModelList;

        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            BindData(0);
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// The link's CommandArgument carries the FeeID of the selected row being removed.
        /// </summary>
        protected void lbnRemove_click(object sender, EventArgs e)
        {
            try
            {
                var selectId = Guid.Parse(((LinkButton)sender).CommandArgument);
                NeedPaidModelList modelList = TempSelectList.FirstOrDefault(m => m.FeeID == selectId);
                decimal usdcredit;
                decimal rmbcredit;
                // Credits in a currency other than USD or RMB change neither hidden total.
                if (modelList.CurrencyCode.ToUpper() == "USD")
                {
                    if (decimal.TryParse(hfTotalUsdAmount.Value, out usdcredit))
                    {
                        // The removed credit is subtracted from the hidden sum first. That
                        // adjusted value remains the result when the rate box is invalid.
                        hfTotalUsdAmount.Value = (usdcredit - modelList.Credit).ToString();
                    }
                }
                else if (modelList.CurrencyCode.ToUpper() == "RMB")
                {
                    if (decimal.TryParse(hfTotalRmbAmount.Value, out rmbcredit))
                    {
                        hfTotalRmbAmount.Value = (rmbcredit - modelList.Credit).ToString();
                    }
                }
                TempSelectList.Remove(modelList);
                decimal rate;
                // With a valid positive rate, all three totals are recomputed from the remaining
                // selection, replacing the subtracted values. For example, USD 100 and RMB 500 at
                // rate 0.14 give 100 + 70 = 170.
                if (!string.IsNullOrEmpty(txtRate.Text) && decimal.TryParse(txtRate.Text, out rate) && rate > 0)
                {
                    // Sum over nullable decimals skips null credits and yields 0 for an empty
                    // list.
                    decimal usd = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "USD").Sum(m => m.Credit) ?? 0;
                    decimal rmb = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "RMB").Sum(m => m.Credit) ?? 0;
                    decimal totalAmount = usd + rate * rmb;
                    hfTotalUsdAmount.Value = usd.ToString();
                    hfTotalRmbAmount.Value = rmb.ToString();
                    txtTotalAmount.Text = totalAmount.ToString();
                }
                BindRptList();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Walks only the rows of the current page and adds each checked one to the selection.
        /// </summary>
        protected void btnBatchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (RepeaterItem item in rptClaim.Items)
                {
                    HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                    HiddenField hfItem = (HiddenField)item.FindControl("hfId");
                    if (cbItem.Checked)
                    {
                        var selectId = Guid.Parse(hfItem.Value);
                        NeedPaidModelList modelList = NeedPaidModelList.FirstOrDefault(m => m.FeeID == selectId);
                        if (modelList != null)
                        {
                            NeedPaidModelList existModel = TempSelectList.FirstOrDefault(m => m.FeeID == selectId);
                            // A duplicate FeeID stops the loop at once with an attention message.
                            // Rows added earlier in the same loop stay selected.
                            if (existModel != null)
                            {
                                BindRptList();
                                msg.Show(string.Format("【{0}的费用{1}】已经添加，请勿重复添加", existModel.SerialNo, existModel.Credit), MessageBox.Style.Attention);
                                return;
                            }
                            TempSelectList.Add(modelList);
                            // Both hidden sums are recomputed from the whole selection after each
                            // add, not incremented, so they always match TempSelectList.
                            hfTotalUsdAmount.Value = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "USD").Sum(m => m.Credit)?.ToString() ?? "0";
                            hfTotalRmbAmount.Value = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "RMB").Sum(m => m.Credit)?.ToString() ?? "0";

                            decimal rate;
                            // When the rate is empty, unparsable or not positive, the hidden sums
                            // still update, but the total text box keeps its old value.
                            if (!string.IsNullOrEmpty(txtRate.Text) && decimal.TryParse(txtRate.Text, out rate) && rate > 0)
                            {
                                txtTotalAmount.Text = (decimal.Parse(hfTotalUsdAmount.Value) + decimal.Parse(hfTotalRmbAmount.Value) * rate).ToString();
                            }
                        }
                    }
                }
                BindRptList();
                // The selection repeater is hidden when the current page holds no rows, even if
                // items are still selected.
                if (NeedPaidModelList.Count <= 0)
                {
                    rptBoxList.Visible = false;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindRptList()
        {
            rptBoxList.DataSource = TempSelectList;
            rptBoxList.DataBind();
        }

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs first, before any check reads the selection or writes to the database.
                AvoidRefresh();
                List<NeedPaidModelList> boxModels = TempSelectList;

                if (boxModels.Count <= 0)
                {
                    throw new Exception("请选择未付款数据");
                }

                decimal rate;
                // The rate must parse and be positive. It is used both for the total and for
                // converting each RMB detail.
                if (string.IsNullOrEmpty(txtRate.Text) || !decimal.TryParse(txtRate.Text, out rate) || rate <= 0)
                {
                    throw new Exception("汇率不能为空,应大于0");
                }
                decimal t;
                // The typed total is only checked here. The amount actually recorded is recomputed
                // from the selection further down.
                if (string.IsNullOrEmpty(txtTotalAmount.Text) || !decimal.TryParse(txtTotalAmount.Text, out t) || t < 0)
                {
                    throw new Exception("合计金额不能为空,应大于0");
                }
                var payOn = dtPayOn.DateTime;
                if (!payOn.HasValue)
                {
                    throw new Exception("支付时间不能为空");
                }

                // Guid.Parse throws on text that is not a GUID. That exception is caught below and
                // shown like the other validation messages.
                var FinanceAccountId = Guid.Parse(payAccount.SelectedValue);
                if (FinanceAccountId == Guid.Empty)
                {
                    throw new Exception("请选择支付账号");
                }
                FinanceAccount financeAccount = new FinanceAccount();
                using (var context = new ErpEntities())
                {
                    financeAccount = context.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == FinanceAccountId);
                    if (financeAccount == null)
                    {
                        throw new Exception("找不到该支付账号");
                    }
                    // Only USD accounts are accepted, which matches the total being expressed as
                    // USD plus converted RMB.
                    if (financeAccount.CurrencyCode.ToUpper() != "USD")
                    {
                        throw new Exception("非USD支付账号无法操作");
                    }
                }

                if (boxModels != null && boxModels.Count > 0)
                {
                    IEnumerable<Guid> selectIds = boxModels.Select(p => p.FeeID);
                    using (var context = new ErpEntities())
                    {
                        if (boxModels.Any(m => m.Credit == null))
                        {
                            throw new Exception("费用不能为空");
                        }
                        // Any existing finance detail carrying one of the selected FeeIDs aborts
                        // the whole save and lists those FeeIDs, so no fee is paid twice through
                        // this page.
                        var FeeDetail = context.FinanceAmountDetails.Where(m => selectIds.Contains(m.FeeId ?? Guid.Empty));
                        if (FeeDetail.Count() > 0)
                        {
                            throw new Exception("操作失败，包含已付款记录，分别是：【" + string.Join(",", FeeDetail.Select(m => m.FeeId)) + "】");
                        }
                        decimal usdAmount = boxModels.Where(m => m.CurrencyCode.ToUpper() == "USD").Sum(m => m.Credit) ?? 0;
                        decimal rmbAmount = boxModels.Where(m => m.CurrencyCode.ToUpper() == "RMB").Sum(m => m.Credit) ?? 0;
                        // The header amount uses the same formula as the screen total, for example
                        // 100 + 0.14 × 500 = 170.
                        decimal toatlAmount = usdAmount + rate * rmbAmount;
                        FinanceAmountsServices financeAmountsServices = new FinanceAmountsServices();
                        // The header is created with the posted rate, the recomputed total and the
                        // account currency. It gets a fixed TypeId, and each detail line is
                        // attached to its AmountId.
                        FinanceAmount CreateFinaceAmounts = financeAmountsServices.CreateFinaceAmount(context, FinanceAccountId, rate, toatlAmount, null, financeAccount.CurrencyCode, null, null, dtPayOn.DateTime,
                            // The site's website: the signed-in user's working warehouse's.
                            Mellatec.Kernel.GetService<Mellatec.Cache.Contracts.ICacheService>().GetUserWarehouses().Where(w => w.WarehouseId == User.WorkingWarehouseId).Select(w => w.WebsiteId).FirstOrDefault());
                        CreateFinaceAmounts.TypeId = 3;
                        foreach (var item in boxModels)
                        {
                            // 获取中转装柜费用
                            var TransferCarFeePay = context.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == item.RecordId);
                            // A selected fee whose load-car record is no longer found aborts the
                            // save by exception before SaveChanges is reached.
                            if (TransferCarFeePay == null)
                                throw new MellatecException(100, 245, 33, User.Language);
                            // The load-car record is stamped with the paying user's name and the
                            // current time. These changes are saved together with the finance
                            // rows.
                            TransferCarFeePay.PayFreightByName = User.NativeName;
                            TransferCarFeePay.PayFreightOn = DateTime.Now;

                            decimal? freightAmount = item.Credit;
                            // RMB credits are multiplied by the rate and passed through UnitPrice
                            // with the account currency. Credits in other currencies are recorded
                            // unchanged.
                            if (item.CurrencyCode.ToUpper() == "RMB")
                            {
                                freightAmount = AmountCurrencyConvert.UnitPrice(item.Credit.GetValueOrDefault() * rate, CreateFinaceAmounts.CurrencyCode);
                            }
                            financeAmountsServices.CreateFinanceAmountDetail(context, CreateFinaceAmounts.AmountId
                               , freightAmount, null, financeAccount.CurrencyCode, item.FeeID, (byte)FundTypeConst.TransportCarFee, (byte)FinanceAmountDetailCategory.OutboundFreight);
                        }
                        // The page state is reset only when SaveChanges reports written rows. The
                        // selection, the page list, both hidden sums and the total text are
                        // cleared, and the first page is queried again.
                        if (context.SaveChanges() > 0)
                        {
                            TempSelectList = new List<NeedPaidModelList>();
                            NeedPaidModelList = new List<NeedPaidModelList>();
                            BindData(0);
                            BindRptList();
                            hfTotalRmbAmount.Value = "0";
                            hfTotalUsdAmount.Value = "0";
                            txtTotalAmount.Text = string.Empty;
                            msg.Show(string.Format("操作成功 -- {0}", DateTime.Now), MessageBox.Style.Normal);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }

        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }

        /// <summary>
        /// Fills the route filter with the non-deleted routes of one fixed website, ordered by name
        /// descending.
        /// </summary>
        private void BindRoute()
        {
            using (var context = new ErpEntities())
            {
                const int websiteId = 9;
                var datas = context.AbroadTransportationRoutes.Where(p => p.WebsiteId == websiteId && p.DeletionStateCode == 0).OrderByDescending(p => p.RouteName).ToList();
                // An "all" entry with Guid.Empty as its value is inserted at the top, so the
                // default selection applies no route filter.
                datas.Insert(0, new AbroadTransportationRoute { RouteName = "全部", UniqueId = Guid.Empty });
                ddlRoute.DataSource = datas;
                ddlRoute.DataTextField = "RouteName";
                ddlRoute.DataValueField = "UniqueId";
                ddlRoute.DataBind();
            }
        }
    }

    /// <summary>
    /// Serializable so that lists of it can be kept in ViewState. Rows are matched on FeeID
    /// throughout the page, and RecordId links a row to its load-car record.
    /// </summary>
    [Serializable]
    public class NeedPaidModelList
    {
        public Guid RecordId { get; set; }
        public Guid FeeID { get; set; }
        public string SerialNo { get; set; }
        public DateTime LoadOn { get; set; }
        public string RouteName { get; set; }
        /// <summary>
        /// Nullable because the procedure's credit may be null. Such rows are skipped in the totals
        /// and rejected at save time.
        /// </summary>
        public decimal? Credit { get; set; }
        public string CurrencyCode { get; set; }
    }
}
