/*
 * Lists failed-delivery records from the ERP context, newest first, one page at a time, optionally
 * narrowed to one exact express number. Page_Load, the search button and the pager all go through
 * BindData. BindData asks GetData for one page plus the filtered total and hands them to the
 * repeater and the pager. The express-number box is read on every bind, so paging keeps whatever
 * filter text is in the box at that postback. A row's Detail command leaves for the detail page.
 */
using PelbeRex.Wms.Abroad.Web.SignBox.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 妥投失败列表
    /// </summary>
    public partial class ExpressSignFailedList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnQuery.Text = GetText("搜索");
                title.Title = GetText("妥投失败记录列表");
                // Only the first request binds page 1; later postbacks rebind only through the
                // search or pager handlers.
                if (IsPostBack == false)
                {
                    BindData(1);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        private void BindData(int pageIndex)
        {
            var cnt = 0;
            // GetData fills cnt with the count of all matching rows, not just the rows of the page
            // shown.
            var list = GetData(pageIndex, Pager1.PageSize, out cnt);
            rptMaster.DataSource = list;
            rptMaster.DataBind();
            Pager1.TotalRecords = cnt;
        }

        private List<ExpressSignFailedDto> GetData(int pageIndex, int pageSize, out int total)
        {
            var expressNo = txtExpressNo.Text.Trim();
            using (var erpDb = new ErpEntities())
            {
                // An empty box makes the where clause true for every row, so all records match;
                // otherwise ExpressNo must match exactly.
                var query = from t in erpDb.TransnationalExpressSignFaileds
                            where string.IsNullOrEmpty(expressNo) || t.ExpressNo == expressNo
                            select new ExpressSignFailedDto
                            {
                                UniqueId = t.UniqueId,
                                TransnationalId = t.TransnationalId,
                                ExpressNo = t.ExpressNo,
                                FailedNumber = t.FailedNumber,
                                FailedStatus = t.FailedStatus,
                                FailedReasons = t.FailedReasons,
                                FailedOn = t.FailedOn,
                                CreateOn = t.CreateOn,
                                CreatedById = t.CreatedById ?? 0,
                            };
                // The count runs on the filtered query before paging, so the pager gets the full
                // total.
                total = query.Count();
                // Pages are 1-based: with pageSize 20 and pageIndex 3, Skip(40) returns rows 41 to
                // 60 by CreateOn descending. ToList runs the query before the using block disposes
                // the context.
                return query.OrderByDescending(m => m.CreateOn).Skip(pageSize * (pageIndex - 1)).Take(pageSize).ToList();
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager's index is shifted by one to fit GetData's 1-based paging.
            BindData(Pager1.PageIndex + 1);
        }

        protected void rptMaster_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
        }

        protected void rptMaster_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            try
            {
                var id = e.CommandArgument.ToString();
                var commandName = e.CommandName;
                switch (commandName)
                {
                    case "Detail":
                        // The detail page receives the row id from CommandArgument along with a
                        // fixed type=2.
                        Response.Redirect("ExpressSignFailedDetail.aspx?id=" + id + "&type=2");
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindData(1);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
