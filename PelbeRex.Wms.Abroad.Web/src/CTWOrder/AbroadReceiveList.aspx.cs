/*
 * Lists overseas warehouse receive records, paged through the stored procedure
 * dbo.GetAbroadReceiveRecordsList. The filters are warehouse, received and paid date ranges, order
 * and collect numbers, freight type, company and pay status. Every list refresh goes through
 * BindData, which calls GetList. GetList reads the filter controls and Pager1 on each call and
 * writes the total count and totals back into the page. rptList_ItemDataBound sets what each row
 * shows based on the user's rights and whether the record is paid. The ticked rows feed two
 * actions: btnMerge_Click combines unpaid records that share a received date and company into one,
 * and btnPay_Click sends the ticked record ids to MergePay.aspx.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Web.UI.Pages;
using Mellatec.Utilities.Helpers;
using DbContext = Mellatec.Data.SqlClient.DB;
using AbroadReceiveRecord = Mellatec.Api.Domain.AbroadReceiveRecord;
using WmsRights = Mellatec.Api.Enums.Rights;
using TransnationalRights = PelbeRex.Wms.Abroad.Web.Privileges.Right;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.pgTitle.Title = GetText("海外仓收货列表");
                this.btnSearch.Text = GetText("搜索");
                CheckRight(WmsRights.OverseasWarehouseReceipt);
                this.btnSearch.Enabled = this.User.HasRight(WmsRights.EditCtwOrder);
                this.btnUnPayRecord.Visible = User.HasRight(WmsRights.FindReceiveUnPayRecord);
                if (!IsPostBack)
                {
                    // By default the received-from date is two months before now, which limits the
                    // first query.
                    dpFrom.Date = DateTime.Now.AddMonths(-2);
                    // Both radio lists must be bound before BindData, because BindData reads their
                    // selected values and GetList sends them as parameters.
                    BindCompany();
                    BindFreightType();
                    BindData(Pager1.PageIndex);
                }
            }
            catch (Exception exception)
            {
                msg.ShowException(exception);
            }


        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            this.BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// Always queries fresh data. It also shows btnPay only when a specific company (not the
        /// "0" all-companies entry) is chosen and rblIsPay's value is "2".
        /// </summary>
        private void BindData(int pageIndex)
        {
            List<AbroadReceiveRecord> list = GetList(pageIndex, Pager1.PageSize);
            if (rblCompany.SelectedValue!="0" && rblIsPay.SelectedValue=="2")
            {
                btnPay.Visible = true;
            }
            else
            {
                btnPay.Visible = false;
            }
            this.rptList.DataSource = list;
            this.rptList.DataBind();
        }

        private void BindCompany()
        {
            using (var db = new ErpEntities())
            {
                var query = db.Base_Dictionary.Where(p => p.Type == 61 && p.DeletionStateCode == 0).ToList();
                // An all-companies entry with Value 0 is put at the top and selected. BindData
                // tests for its value "0".
                query.Insert(0,new Base_Dictionary(){CnName = "全部",Value = 0});
                this.rblCompany.DataSource = query;
                this.rblCompany.DataTextField = "CnName";
                this.rblCompany.DataValueField = "Value";
                this.rblCompany.DataBind();
                this.rblCompany.SelectedValue = "0";
            }
        }

        public List<AbroadReceiveRecord> GetList(int currentIndex, int pageSize)
        {
            byte freightTypeId = DataTypeHelper.GetByte(rblFreightType.SelectedValue);
            string ctwOrderNo = txtOrderNo.Text.Trim();
            List<AbroadReceiveRecord> list =new List<AbroadReceiveRecord>();
            // A page size typed in txtPage overrides the pager's size and is written back to the
            // pager. Text that is not a number is ignored and the pager's size is kept.
            int typedPageSize;
            if (int.TryParse(txtPage.Text.Trim(), out typedPageSize))
            {
                pageSize = typedPageSize;
                this.Pager1.PageSize = pageSize;
            }
            int warehouseId = ddlWarehouse.SelectedWarehouseId;
            // The stored procedure takes a one-based page index, so the zero-based currentIndex is
            // shifted up by one. For example, 0 becomes 1 and 4 becomes 5, and any value below 0
            // is clamped to 1.
            SqlParameter[] prams =
            {
                new SqlParameter("@PageSize", pageSize), new SqlParameter("@PageIndex", (currentIndex + 1) > 0 ? currentIndex + 1 : 1),
                new SqlParameter("@WarehouseId",warehouseId),new SqlParameter("@ReceivedFrom", dpFrom.Date), new SqlParameter("@ReceivedTo", dpTo.Date),new SqlParameter("@CTWOrderNo", ctwOrderNo),
                new SqlParameter("@CollectSerialNo",txtCollectSerialNo.Text.Trim()), new SqlParameter("@FreightTypeId",freightTypeId),new SqlParameter("@PayFrom", dtPayFrom.Date),
                new SqlParameter("@PayTo", dtPayTo.Date),new SqlParameter("@CompanyId", rblCompany.SelectedValue), new SqlParameter("@IsPay", rblIsPay.SelectedValue)
            };
            // The result sets are used as follows: table 0 holds the page rows, table 1 holds the
            // total row count in its first cell, and tables 2 and 3 hold rows whose TotalAmount
            // values are summed into two literals.
            DataSet ds = DbContext.GetDataSet(DbContext.DataBase.C2M_SHANGHAI, "dbo.GetAbroadReceiveRecordsList", prams);
            DataTable dataTable = ds.Tables[0];
            //总金额
            if (ds.Tables[2].Rows.Count > 0)
            {
                // The format string gives grouped thousands and two decimals, so 1234567.5 shows
                // as "1,234,567.50" and 0.5 shows as "0.50". When the table has no rows, the
                // literal is left as it was.
                this.ltTotalCredit.Text = ds.Tables[2].AsEnumerable().Sum<DataRow>(s => s.Field<decimal>("TotalAmount")).ToString("###,##0.00");
            }
            if (ds.Tables[3].Rows.Count > 0)
            {
                this.litHJCredit.Text = ds.Tables[3].AsEnumerable().Sum<DataRow>(s => s.Field<decimal>("TotalAmount")).ToString("###,##0.00");
            }
            // The pager's record count comes from table 1, which must have at least one row or
            // this line throws.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            // These typed nulls give the conditional expressions below a nullable result type.
            DateTime? defaultTime = null;
            Decimal? defaultValue = null;
            if (dataTable != null)
            {
                

                foreach (DataRow dr in dataTable.Rows)
                {
                    // Columns whose text is empty, including DBNull, become null. Columns parsed
                    // directly (RecordId, RowSeqNo, WarehouseId, FreightTypeId, CollectCount,
                    // Price) must always hold a value. Several columns map to properties with
                    // other names, for example TotalVolume to TotalVoume, AbroadCompanyId to
                    // CompanyId, CnName to Company and CollectCalAmount to CalAmount.
                    AbroadReceiveRecord entity = new AbroadReceiveRecord()
                    {
                        RecordId = Guid.Parse(dr["RecordId"].ToString()),
                        RowSeqNo = int.Parse(dr["RowSeqNo"].ToString()),
                        WarehouseId = Convert.ToInt32(dr["WarehouseId"]),
                        FreightTypeId = byte.Parse(dr["FreightTypeId"].ToString()),
                        TotalWeight = string.IsNullOrEmpty(dr["TotalWeight"].ToString())?defaultValue:Convert.ToDecimal(dr["TotalWeight"]),
                        TotalVoume = string.IsNullOrEmpty(dr["TotalVolume"].ToString())?defaultValue:Convert.ToDecimal(dr["TotalVolume"]),
                        CurrencyCode = dr["CurrencyCode"].ToString(),
                        CollectCount = int.Parse(dr["CollectCount"].ToString()),
                        FreightAmount = string.IsNullOrEmpty(dr["FreightAmount"].ToString())?defaultValue:Convert.ToDecimal(dr["FreightAmount"]),
                        PayFreightOn = string.IsNullOrEmpty(dr["PayFreightOn"].ToString())?defaultTime:Convert.ToDateTime(dr["PayFreightOn"]),
                        PayFreightByName = dr["PayFreightByName"].ToString(),
                        ReceivedOn = string.IsNullOrEmpty(dr["ReceivedOn"].ToString())? defaultTime : Convert.ToDateTime(dr["ReceivedOn"]),
                        TotalAmount  = string.IsNullOrEmpty(dr["TotalAmount"].ToString())?defaultValue:Convert.ToDecimal(dr["TotalAmount"]),
                        CN2THFreightAmount= string.IsNullOrEmpty(dr["CN2THFreightAmount"].ToString()) ? defaultValue : Convert.ToDecimal(dr["CN2THFreightAmount"]),
                        CutCN2THFreightAmount = string.IsNullOrEmpty(dr["CutCN2THFreightAmount"].ToString()) ? defaultValue : Convert.ToDecimal(dr["CutCN2THFreightAmount"]),
                        ShouldIncomeCN2THFreightAmount = string.IsNullOrEmpty(dr["ShouldIncomeCN2THFreightAmount"].ToString()) ? defaultValue : Convert.ToDecimal(dr["ShouldIncomeCN2THFreightAmount"]),
                        CompanyId =  string.IsNullOrEmpty(dr["AbroadCompanyId"].ToString())? null : Convert.ToByte(dr["AbroadCompanyId"]),
                        Company  = dr["CnName"].ToString(),
                        ComTotalWeight = string.IsNullOrEmpty(dr["comTotalWeight"].ToString()) ? defaultValue : Convert.ToDecimal(dr["comTotalWeight"]),
                        ComTotalVolume = string.IsNullOrEmpty(dr["comTotalVolume"].ToString()) ? defaultValue : Convert.ToDecimal(dr["comTotalVolume"]),
                        Price = decimal.Parse(dr["Price"].ToString()),
                        CalAmount = string.IsNullOrEmpty(dr["CollectCalAmount"].ToString()) ? defaultValue : Convert.ToDecimal(dr["CollectCalAmount"]),
                        CalWeight = string.IsNullOrEmpty(dr["CollectCalWeight"].ToString()) ? defaultValue : Convert.ToDecimal(dr["CollectCalWeight"]),
                        AbroadOrderNo =  dr["AbroadOrderNo"].ToString(),

                    };
                    list.Add(entity);
                }
            }
            return list;
        }

        private void BindFreightType()
        {
            using (var db = new ErpEntities())
            {
                var query = db.TransnationalFreightTypes.Where(p => p.DeletionStateCode == 0).ToList();
                // An all-types entry with ID 0 is put at the top and selected by default. GetList
                // sends its value as @FreightTypeId.
                query.Insert(0, new TransnationalFreightType() { ID = 0,CnName = GetText("全部")});
                this.rblFreightType.DataSource = query;
                this.rblFreightType.DataTextField = "CnName";
                this.rblFreightType.DataValueField = "ID";
                this.rblFreightType.DataBind();
                this.rblFreightType.SelectedValue = "0";
            }
        }
         
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always asks for the first page.
            this.BindData(0);
        }

        protected void btnUnPayRecord_Click(object sender, EventArgs e)
        {
            Response.Redirect("SDP_GetAbroadReceivedUnPayRecords.aspx");
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a record and these controls, so header, footer and separator
            // items are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                AbroadReceiveRecord record = e.Item.DataItem as AbroadReceiveRecord;
                Literal litSignInOn = e.Item.FindControl("litSignInOn") as Literal;
                Literal litCollectCount = e.Item.FindControl("litCollectCount") as Literal;

                LinkButton lbnSet = e.Item.FindControl("lbnSet") as LinkButton;

                LinkButton lbnDetail = e.Item.FindControl("lbnDetail") as LinkButton;

                LinkButton lbnRelease = e.Item.FindControl("lbnRelease") as LinkButton;

                LinkButton lbnTotal = e.Item.FindControl("lbnTotal") as LinkButton;

                HtmlInputCheckBox cbInput = e.Item.FindControl("cb") as HtmlInputCheckBox;

                Literal litCalWeight = (Literal)e.Item.FindControl("litCalWeight");
                Literal litCalAmount = (Literal)e.Item.FindControl("litCalAmount");
                Literal litTotalAmount = (Literal)e.Item.FindControl("litTotalAmount");

                // The weight, amount and total literals are hidden by default and shown only to
                // users with the ReceiveFreightFee right.
                litCalWeight.Visible = false;
                litCalAmount.Visible = false;
                litTotalAmount.Visible = false;

                if(User.HasRight(WmsRights.ReceiveFreightFee))
                {
                    litCalWeight.Visible = true;
                    litCalAmount.Visible = true;
                    litTotalAmount.Visible = true;

                }

                lbnDetail.Text = GetText("详情");
                lbnSet.Text = GetText("录入国际物流费用");

                lbnDetail.Visible = User.HasRight(TransnationalRights.EditVoyageRecord);
                lbnSet.Visible = User.HasRight(TransnationalRights.ModifyVoyageRecord);
                lbnRelease.Visible = User.HasRight(WmsRights.AbroadReceiveRecordToStockOut);

                if (record.ReceivedOn != null)
                {
                    litSignInOn.Text = record.ReceivedOn.Value.ToShortDateString();
                }

                // For paid records the release link and the checkbox are hidden, so those rows
                // cannot be ticked for merge or pay.
                if (record.PayFreightOn != null)
                {
                    lbnRelease.Visible = false;
                    cbInput.Visible = false;
                }

                litCollectCount.Text = record.CollectCount.ToString();
            }
        }


        /// <summary>
        /// Loads each ticked record by the Guid held in its checkbox value. A ticked record is
        /// rejected if it is missing, already paid, or differs from the first ticked record in
        /// received date or company. Any rejection throws before SaveChanges, so nothing changes.
        /// </summary>
        protected void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {
                string s = "";
                byte? companyId = null;
                using (var db = new ErpEntities())
                {
                    List<Mellatec.Data.SqlClient.AbroadReceiveRecord> list = new List<Mellatec.Data.SqlClient.AbroadReceiveRecord>();
                    foreach (RepeaterItem item in rptList.Items)
                    {
                        HtmlInputCheckBox cbInput = item.FindControl("cb") as HtmlInputCheckBox;
                        if (cbInput.Checked)
                        {
                            Guid slected = Guid.Parse(cbInput.Value);
                            Mellatec.Data.SqlClient.AbroadReceiveRecord record = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == slected);
                            if (record==null)
                            {
                                throw new Exception("找不到记录");
                            }

                            if (record.PayFreightOn != null)
                            {
                                // The offending checkbox is unticked and hidden before the error
                                // is thrown, so the user can see which row blocked the merge and
                                // retry without it.
                                cbInput.Checked = false;
                                cbInput.Visible = false;
                                throw new Exception("合并记录必须未付款");
                            }
                            if (list.Count==0)
                            {
                                // The first ticked record sets the reference values. Dates are
                                // compared as short date strings, so two records received at
                                // different times on the same day still match.
                                s= record.ReceivedOn.ToShortDateString();
                                companyId = record.AbroadCompanyId;
                            }
                            else
                            {
                                var s1 = record.ReceivedOn.ToShortDateString();
                                var s2 = record.AbroadCompanyId;
                                if (s!= s1)
                                {
                                    cbInput.Checked = false;
                                    cbInput.Visible = false;
                                    throw new Exception("合并记录签收日期必须一致");
                                }

                                if (companyId!=s2)
                                {
                                    cbInput.Checked = false;
                                    cbInput.Visible = false;
                                    throw new Exception("合并记录公司必须一致");
                                }
                            }
                            list.Add(record);
                        }
                    }

                    // A merge needs at least two ticked records. Ticking one record, or none, is
                    // reported as an error.
                    if (list.Count<=1)
                    {
                        throw new Exception("合并至少勾选两笔记录");
                    }
                    decimal? totalWeight = 0M;
                    decimal? volume = 0M;
                    foreach (var r in list)
                    {
                        
                        // A null weight or volume counts as 0. For example, weights 10, null and
                        // 5.5 add up to 15.5.
                        totalWeight = totalWeight + (r.TotalWeight==null?decimal.Parse("0"):r.TotalWeight);
                        volume = volume + (r.TotalVoume==null?decimal.Parse("0"):r.TotalVoume);
                    }

                    // The first ticked record in repeater order survives and takes the combined
                    // weight and volume.
                    var firstRecord = list.FirstOrDefault();
                    firstRecord.TotalWeight = totalWeight;
                    firstRecord.TotalVoume = volume;
                    Guid firstRecordId = firstRecord.RecordId;
                    foreach (var item in list)
                    {
                        // The entities come from the same context, so this is a reference
                        // comparison that singles out the surviving record.
                        if (item!= firstRecord)
                        {
                            // Each other record gets DeletionStateCode 2, and its
                            // StockOutCollect2ReceiveRecords rows are pointed at the surviving
                            // record's id. All of this is saved together in the single SaveChanges
                            // below.
                            item.DeletionStateCode = 2;
                            var query = db.StockOutCollect2ReceiveRecords.Where(p => p.RecordId == item.RecordId).ToList();
                            query.ForEach(p=>
                            {
                                p.RecordId = firstRecordId;
                            });
                        }
                    }

                    if (db.SaveChanges()>0)
                    {
                        this.msg.Show("合并成功");
                        // After a successful merge the list is requeried from the first page, so
                        // the merged records show their new state.
                        this.BindData(0);
                    }
                    else
                    {
                        this.msg.Show("合并失败");
                    }
                }
            }
            catch (Exception exception)
            {
                this.msg.ShowException(exception);
            }
        }

        protected void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                int bindCount = 0;
                StringBuilder sb = new StringBuilder();
                // Collects the value of every ticked checkbox. Hidden checkboxes on paid rows
                // never come back ticked.
                for (int i = 0; i < rptList.Items.Count; i++)
                {
                    HtmlInputCheckBox cbInput = rptList.Items[i].FindControl("cb") as HtmlInputCheckBox;
                    if (cbInput.Checked)
                    {
                        string value = cbInput.Value;
                        sb.Append(value + ",");
                        bindCount++;
                    }
                }

                if (bindCount == 0)
                {
                    throw new Exception("请至少勾选一笔");
                }
                // The trailing comma is trimmed, so ticked ids a and b give ids=a,b in the
                // redirect URL.
                string s = sb.ToString().Trim(',');
                Response.Redirect("MergePay.aspx?ids=" + s);
            }
            catch (Exception exception)
            {
                this.msg.Show(exception.Message);
            }
        }
        /// <summary>
        /// Changing the company requeries from the first page, which also shows or hides btnPay for
        /// the new selection.
        /// </summary>
        protected void rblCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.BindData(0);
            }
            catch (Exception exception)
            {
                this.msg.Show(exception.Message);
            }
        }

        /// <summary>
        /// Changing the pay status requeries from the first page and re-evaluates btnPay's
        /// visibility in the same way.
        /// </summary>
        protected void rblIsPay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.BindData(0);
            }
            catch (Exception exception)
            {
                this.msg.ShowException(exception);
            }
        }
    }
}
