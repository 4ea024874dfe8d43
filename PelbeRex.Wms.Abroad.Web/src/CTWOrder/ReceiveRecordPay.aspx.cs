/*
 * Lets a user search unpaid international freight fees, move checked fees into a selection list,
 * and record who paid and when. Query results and the selection are both kept as lists in view
 * state, so each postback works on the lists from earlier requests. Adding and removing rows keeps
 * USD and RMB subtotals in hidden fields and a combined total in a text box. Saving opens an
 * Entity Framework transaction and stamps payer fields on receive records whose selected fees pass
 * the paid and unpaid checks.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Utils;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using PelbeRex.Wms.Services;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class ReceiveRecordPay : MemberPage
    {
        /// <summary>
        /// Page-size box read on every load and bind; empty text means 10 rows, and non-numeric
        /// text makes Convert.ToInt32 throw, which the surrounding catch shows as a message.
        /// </summary>
        protected TextBox txtPageSize;
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    //加载物流公司
                    BindLogisticCompany();
                    btnQuery.Text = GetText("查询");
                    btSave.Text = GetText("提交");
                    // The default search window runs from two months ago to now.
                    dpFrom.Date = DateTime.Now.AddMonths(-2);
                    dpTo.Date = DateTime.Now;
                    dtPayOn.DateTime= DateTime.Now;
                    txtRate.Text = "0.14";
                    // Both view-state lists must be created here on first load, because the add
                    // and remove handlers use them without null checks.
                    NeedPaidModelList = new List<NeedPaidModelList>();
                    TempSelectList = new List<NeedPaidModelList>();
                    txtOrderNO.Focus();
                    BindData(0);
                }
                pgTitle.Title = GetText("待支付国际运费");
                // Set on every request, postbacks included, so a pager event sees the page size
                // currently typed in the box.
                Pager1.PageSize = string.IsNullOrEmpty(txtPageSize.Text) ? 10 : Convert.ToInt32(txtPageSize.Text);
            }
            catch (Exception ex)
            {
                // Errors are shown in the message control instead of ending the request.
                msg.ShowException(ex);
            }
        }
        private void BindData(int pageIndex)
        {
            try
            {
                int total = 0;
                // pageIndex is zero-based here; GetList converts it for the stored procedure.
                Pager1.PageSize = string.IsNullOrEmpty(txtPageSize.Text) ? 10 : Convert.ToInt32(txtPageSize.Text);
                Pager1.PageIndex = pageIndex;
                var list = GetList(pageIndex, Pager1.PageSize, out total);
                rptClaim.DataSource = list;
                rptClaim.DataBind();
                // The total count comes back through GetList's out parameter, so the pager can
                // size itself only after the query has run.
                Pager1.TotalRecords = total;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Rows of the page last queried, kept in view state so the add handler can find a checked
        /// row by FeeID on a later postback; it is replaced whenever a query returns rows.
        /// </summary>
        private List<NeedPaidModelList> NeedPaidModelList
        {
            get { return (List<NeedPaidModelList>)ViewState["NeedPaidModelList"]; }
            set { ViewState["NeedPaidModelList"] = value; }
        }

        /// <summary>
        /// The selected fees built by the add handler, trimmed by the remove handler and read by
        /// the save handler; it lasts across postbacks through view state.
        /// </summary>
        private List<NeedPaidModelList> TempSelectList
        {
            get { return (List<NeedPaidModelList>)ViewState["TempSelectList"]; }
            set { ViewState["TempSelectList"] = value; }
        }

        /// <summary>
        /// Runs the unpaid-fee procedure; its first result set holds the total row count in its
        /// first cell and its second holds the rows of the requested page.
        /// </summary>
        public List<NeedPaidModelList> GetList(int currentIndex, int pageSize, out int total)
        {
            var emptyList = new List<NeedPaidModelList>();
            // The procedure's page index is one-based: currentIndex 0 sends 1, 2 sends 3, and a
            // negative index sends 1.
            var paras = new[] {
                new SqlParameter("@PageSize", pageSize),
                new SqlParameter("@PageIndex", (currentIndex>0?currentIndex+1:1)),
                new SqlParameter("@OrderNO",txtOrderNO.Text.Trim()),
                new SqlParameter("@DateFrom",dpFrom.Date),
                new SqlParameter("@DateTo",dpTo.Date),
                new SqlParameter("@TransportType",ddlCompanyId.SelectedValue)
            };
            var ds = DB.GetDataSet(DB.DataBase.Wms_Db, "dbo.GetUnpaidFreightFeeList", paras);
            // A total of zero or less returns a new empty list without reading the second result
            // set.
            total = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            if (total <= 0)
            {
                return emptyList;
            }
            var data = ds.Tables[1];
            // Converting the rows and storing them in view state makes this page's rows the lookup
            // source for the add handler.
            NeedPaidModelList = Mellatec.DataTableExtensions.ToList<NeedPaidModelList>(data);
            return NeedPaidModelList;
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query always restarts at the first page.
            BindData(0);
        }

        #region 删除
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager has already moved its own index, so binding with it loads the page the
            // user picked.
            BindData(Pager1.PageIndex);
        }

        protected void lbnRemove_click(object sender, EventArgs e)
        {
            try
            {
                // The link's CommandArgument carries the FeeID of the selected row to remove.
                Guid selectId = Guid.Parse(((LinkButton)sender).CommandArgument);
                // If no selected fee has that FeeID, the null result makes the currency check
                // below throw and the catch shows the exception.
                var selectedModel = TempSelectList.FirstOrDefault(m => m.FeeID == selectId);
                // Only USD and RMB codes change the hidden subtotals; a fee in any other currency
                // is removed without touching them.
                if (selectedModel.CurrencyCode.ToUpper() == "USD")
                {
                    decimal d;
                    if (decimal.TryParse(hfTotalUsdAmount.Value, out d))
                    {
                        hfTotalUsdAmount.Value = (d - selectedModel.Credit).ToString();
                    }
                }
                else if (selectedModel.CurrencyCode.ToUpper() == "RMB")
                {
                    decimal d;
                    if (decimal.TryParse(hfTotalRmbAmount.Value, out d))
                    {
                        hfTotalRmbAmount.Value = (d - selectedModel.Credit).ToString();
                    }
                }
                TempSelectList.Remove(selectedModel);
                decimal exchangeRate;
                // With a valid positive rate, both subtotals and the combined total are recomputed
                // from the remaining list, replacing the step-by-step subtraction above; with no
                // valid rate the total text box keeps its old value.
                if (!string.IsNullOrEmpty(txtRate.Text) && decimal.TryParse(txtRate.Text, out exchangeRate)
                    && exchangeRate > 0)
                {
                    // Sum over nullable decimals skips null credits and gives 0 for an empty list.
                    var usdTotal = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "USD").Sum(m => m.Credit);
                    var rmbTotal = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "RMB").Sum(m => m.Credit);
                    // RMB is converted with the rate and added to USD, e.g. USD 100 and RMB 500 at
                    // 0.14 give 100 + 70 = 170.
                    var res = usdTotal + (exchangeRate) * (rmbTotal);
                    hfTotalUsdAmount.Value = (usdTotal.GetValueOrDefault()).ToString();
                    hfTotalRmbAmount.Value = (rmbTotal.GetValueOrDefault()).ToString();
                    txtTotalAmount.Text = res.ToString();
                }
                BindRptList();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 批量添加TAB1包裹到TAB2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnBatchAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the rows of the page currently shown are scanned, and only checked ones are
                // added.
                foreach (RepeaterItem item in rptClaim.Items)
                {
                    var cbSelect = (System.Web.UI.HtmlControls.HtmlInputCheckBox)item.FindControl("cbItem");
                    var hfIds = (HiddenField)item.FindControl("hfId");
                    var txtTax = (TextBox)item.FindControl("txtTaxFee");
                    if (cbSelect.Checked)
                    {
                        Guid selectId = Guid.Parse(hfIds.Value);
                        // Checked rows are matched against the stored query list by the FeeID in
                        // the row's hidden field; a row with no match is skipped.
                        var selected = NeedPaidModelList.FirstOrDefault(m => m.FeeID == selectId);
                        if (selected != null)
                        {
                            // The row's tax box sets TaxRate on the stored model before the
                            // duplicate check; empty text gives 0 and non-numeric text throws to
                            // the catch.
                            selected.TaxRate = Convert.ToDecimal(string.IsNullOrEmpty(txtTax?.Text) ? "0" : txtTax?.Text);
                            var exist = TempSelectList.FirstOrDefault(m => m.FeeID == selectId);
                            // A duplicate stops the whole batch: rows added before it stay
                            // selected, later checked rows are not processed, and the message
                            // names the duplicate's order number and credit.
                            if (exist != null)
                            {
                                BindRptList();
                                msg.Show(string.Format("【{0}的国际费用{1}】已经添加，请勿重复添加", exist.AbroadOrderNo, exist.Credit));
                                return;
                            }
                            TempSelectList.Add(selected);
                            // Subtotals are recomputed from the whole selection after each add, so
                            // they always match the list.
                            hfTotalUsdAmount.Value = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "USD").Sum(m => m.Credit).ToString() ?? "0";
                            hfTotalRmbAmount.Value = TempSelectList.Where(m => m.CurrencyCode.ToUpper() == "RMB").Sum(m => m.Credit).ToString() ?? "0";

                            decimal exchangeRate;
                            if (!string.IsNullOrEmpty(txtRate.Text) && decimal.TryParse(txtRate.Text, out exchangeRate)
                                && exchangeRate > 0)
                            {
                                // Same conversion as on removal: USD plus RMB times the rate;
                                // without a valid positive rate the total text box is left
                                // unchanged.
                                txtTotalAmount.Text = (decimal.Parse(hfTotalUsdAmount.Value) + (decimal.Parse(hfTotalRmbAmount.Value)) * (exchangeRate)).ToString();
                            }
                        }
                    }
                }
                BindRptList();
                // The selection repeater is hidden when the query list holds no rows.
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

        /// <summary>
        /// Shows the current selection in the second repeater; called after every add or remove.
        /// </summary>
        private void BindRptList()
        {
            rptBoxList.DataSource = TempSelectList;
            rptBoxList.DataBind();
        }

        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }

        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }

        #region 保存付费
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If any step inside throws, the using blocks dispose the transaction uncommitted
                // and the catch shows the error.
                using (var db = new ErpEntities())
                {
                    using (var td = db.Database.BeginTransaction())
                    {
                        // The pay time stamped on each receive record comes from the date-time
                        // picker.
                        Nullable<DateTime> tempDate = dtPayOn.DateTime;
                        Guid FinanceAccountId = Guid.Parse(payAccount.SelectedValue);
                        var selectedBoxList = TempSelectList;
                        // The FeeIDs of every selected fee; both queries below filter on this set.
                        var selectIds = selectedBoxList.Select(p => p.FeeID);//所有选中的包裹
                        //获取已经支付的运费
                        var tempHasPaidData = (from f in db.AbroadReceiveFees
                                               where selectIds.Contains(f.FeeId)
                                               && f.PaidAmount != null && f.OutStatus == 1
                                               group f by f.RecordId into g
                                               select new
                                               {
                                                   // Each dictionary entry maps a record to the set of
                                                   // its selected fees that have a paid amount and
                                                   // OutStatus 1.
                                                   RecordId = g.Key,
                                                   FeeID = g.Select(t => t.FeeId)
                                               }).ToDictionary(m => m.RecordId, n => n.FeeID.ToHashSet());

                        // Selected fees of type 5 with OutStatus 0 on records that are not written
                        // off and whose ArchiveStatus is neither 3 nor 4.
                        var needPaidDataSource = (from r in db.AbroadReceiveRecords
                                                  join f in db.AbroadReceiveFees on r.RecordId equals f.RecordId
                                                  where selectIds.Contains(f.FeeId) && f.FeeType == 5 && f.OutStatus == 0//未出账的情况，单据为已驳回/空时都算未申请
                                                  && r.IsWriteOff == false//未作废
                                                  && (r.ArchiveStatus!= 3&& r.ArchiveStatus != 4)//追加单据为已驳回/空时
                                                  select new
                                                  {
                                                      FeeID = f.FeeId,
                                                      RecordId = r.RecordId,
                                                      AbroadRecordId = r.AbroadRecordId
                                                  }).ToList();

                        // Walks each record that has paid selected fees and decides whether to
                        // stamp payer details on a receive record.
                        tempHasPaidData.ForEach(M =>
                        {
                            // FeeIDs of this record that also appear in the unpaid query result.
                            var exist = needPaidDataSource.Where(m => m.RecordId == M.Key).Select(m => m.FeeID).ToList();
                            if (exist.Count > 0)
                            {
                                // Except keeps the unpaid fees not found in the paid set, so payer
                                // details are stamped only when every one of them is also in that
                                // set.
                                var res = exist.Except(M.Value);
                                if (res.Count() <= 0)
                                {
                                    // The receive record to update is found by matching its
                                    // RecordId to the selected row's AbroadRecordId; if no row
                                    // matches, the null result throws and the transaction is not
                                    // committed.
                                    var tempModel = selectedBoxList.FirstOrDefault(m => m.RecordId == M.Key);
                                    if(tempModel != null)
                                    {
                                        //付款信息加进去
                                        var abr = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == tempModel.AbroadRecordId);
                                        // Payer details come from the logged-in user: id, native
                                        // name and the chosen pay time.
                                        abr.PayFreightById = this.User.UserId;
                                        abr.PayFreightByName = this.User.NativeName;
                                        abr.PayFreightOn = tempDate;
                                    }
                                }
                            }
                            else
                            {
                                // When none of this record's selected fees are in the unpaid
                                // result, payer details are stamped without the Except check.
                                var tempModel = selectedBoxList.FirstOrDefault(m => m.RecordId == M.Key);
                                if (tempModel != null)
                                {
                                    //付款信息加进去
                                    var abr = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == tempModel.AbroadRecordId);
                                    abr.PayFreightById = this.User.UserId;
                                    abr.PayFreightByName = this.User.NativeName;
                                    abr.PayFreightOn = tempDate;
                                }
                            }

                        });
                        
                        // Changes made to tracked entities are saved by SaveChanges before
                        // this commit.
                        db.SaveChanges();
                        // Only this commit makes the saved changes permanent.
                        td.Commit();
                        
                    }
                }
                // Disabling the button after success stops the same selection from being saved
                // again from this page.
                btSave.Enabled = false;
                msg.Show(string.Format("保存成功"), Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion
        //加载物流公司
        public void BindLogisticCompany()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Logistics options are dictionary entries of type 61 that are not deleted,
                // ordered by DataIndex.
                var temp = from p in db.Base_Dictionary
                           where p.Type == 61 && p.DeletionStateCode == 0
                           orderby p.DataIndex
                           select new
                           {
                               // The display name follows the user's language: CN uses CnName, EN
                               // uses EnName, and any other value uses THName, so "en" is
                               // uppercased to EN and shows EnName.
                               CnName = this.User.Language.ToUpper() == "CN" ? p.CnName : (this.User.Language.ToUpper() == "EN" ? p.EnName : p.THName),
                               Value = p.Value,
                           };
                var temp1 = temp.ToList();
                ddlCompanyId.DataSource = temp1;
                ddlCompanyId.DataTextField = "CnName";
                // The selected Value is sent as @TransportType when the fee list is queried.
                ddlCompanyId.DataValueField = "Value";
                ddlCompanyId.DataBind();
            }
        }

    }
}
