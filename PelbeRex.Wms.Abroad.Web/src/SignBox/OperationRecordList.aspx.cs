/*
 * Lists operation records for one warehouse, date range, operation type and box type, and lets
 * pending ones be deleted. The first request checks right 44, binds the type list, runs the
 * warehouse check and shows page 0. GetList runs a stored procedure, turns every returned row into
 * an OperationRecord, counts them and cuts the requested page in memory. The pager and the search
 * button rebind through BindData. Deletion and the hidden delete link both depend on whether
 * ExecutedOn is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data;
using Mellatec.Api.Domain;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Cache.Contracts;
using PelbeRex.Wms.Core;
using Mellatec.Trace;
using System.Data.SqlClient;
using Mellatec.Api;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OperationRecordList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                pgTitle.Title = GetText("操作指令列表");
                btnQuery.Text = GetText("搜索");
                // The right check runs on every request, postbacks included, and before any data
                // is bound.
                CheckRight(44);
                if (!IsPostBack)
                {
                    // The type list must be bound before BindData, because GetList byte-parses
                    // rblTypeId.SelectedValue and would fail with no selection.
                    BindOperationType();
                    CheckWare();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定操作类型
        /// </summary>
        private void BindOperationType()
        {
            using (var db = new ErpEntities())
            {
                var list = db.Base_Dictionary.Where(p => p.Type == 55).ToList();
                this.rblTypeId.DataSource = list;
                this.rblTypeId.DataTextField = "CnName";
                this.rblTypeId.DataValueField = "Value";
                this.rblTypeId.DataBind();
                this.rblTypeId.SelectedValue = ((byte)1).ToString();
            }
        }
        /// <summary>
        /// 检查仓库权限
        /// </summary>
        private void CheckWare()
        {
            var wareId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(wareId);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            var total = 0;
            // total is filled by GetList with the count of all matching rows, not just the rows on
            // this page.
            var list = GetList(pageIndex, Pager1.PageSize, out total);
            rptMaster.DataSource = list;
            rptMaster.DataBind();
            // The pager gets the full count so it can work out the number of pages for the bound
            // slice.
            Pager1.TotalRecords = total;
        }

        /// <summary>
        /// 列表数据源
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">页面容量</param>
        /// <param name="total">总数</param>
        /// <returns></returns>
        private List<OperationRecord> GetList(int pageIndex, int pageSize, out int total)
        {
            using (var db = new ErpEntities())
            {
                var wareId = ddlWarehouse.SelectedWarehouseId;
                var typeId = byte.Parse(rblTypeId.SelectedValue);

                // The box type goes to the procedure as the raw selected string, while the
                // warehouse, dates and operation type are typed values.
                SqlParameter[] sp = new SqlParameter[]
               {
                    new SqlParameter("@WarehouseId",wareId),
                    new SqlParameter("@DateFrom",dpFrom.Date),
                    new SqlParameter("@DateTo",dpTo.Date),
                    new SqlParameter("@TypeId",typeId),
                    new SqlParameter("@BoxTypeId",rblBoxTypeId.SelectedValue)
               };
                // The procedure returns every matching row; paging happens in memory further down.
                var dt = DB.GetData(DB.DataBase.MSSql, "dbo.GetOperationRecordList_new", sp);

                var list = new List<OperationRecord>();
                // dtime stays null; it gives the conditional below a DateTime? type so an empty
                // ExecutedOn can become null.
                DateTime? dtime = null;
                foreach (System.Data.DataRowView drv in dt.DefaultView)
                {
                    // ItemArray has one entry per table column, so this test keeps or skips every
                    // row together: a single-column result yields an empty list.
                    if (drv.Row.ItemArray.Count() > 1)
                    {
                        OperationRecord model = new OperationRecord()
                        {
                            UniqueId = Guid.Parse(drv["ID"].ToString()),
                            OperationOn = DateTime.Parse(drv["OperationOn"].ToString()),
                            OperationByName = drv["OperationByName"].ToString(),
                            OperationType = drv["typeName"].ToString(),
                            ExecutedOn = string.IsNullOrEmpty(drv["ExecutedOn"].ToString()) ? dtime : DateTime.Parse(drv["ExecutedOn"].ToString()),
                            Remark = drv["Remark"].ToString(),
                            StorageCode = drv["StorageCode"].ToString()
                        };
                        list.Add(model);
                    }
                }
                // The count is taken before paging. With 23 rows, page size 10 and page index 2,
                // total is 23 and Skip(20).Take(10) returns 3 rows.
                total = list.Count();
                Pager1.Visible = true;
                return list.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            }
        }
        /// <summary>
        /// 改变数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // PageIndex is used as a zero-based index, matching Skip(pageIndex * pageSize) in
            // GetList.
            BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The argument is parsed as a Guid before the command name is checked, so a
                // non-Guid argument fails into the catch for any command.
                Guid uniqueId = new Guid(e.CommandArgument.ToString());
                switch (e.CommandName)
                {
                    case "delete":
                        using (var db = new ErpEntities())
                        {
                            // The record is reloaded from the database, so the checks below use
                            // its current state and not the possibly stale list on screen.
                            var _model = db.LogisticsOperationRecords.FirstOrDefault(p => p.ID == uniqueId);
                            if (_model == null)
                            {
                                throw new Exception("未找到操作指令信息");
                            }
                            // Executed records are refused here even if a stale page still shows
                            // their delete link, which rptMaster_ItemDataBound otherwise hides.
                            if (_model.ExecutedOn.HasValue)
                            {
                                throw new Exception("改指令已经处理，请勿删除");
                            }
                            db.LogisticsOperationRecords.DeleteObject(_model);
                            if (db.SaveChanges() > 0)
                            {
                                // After a delete the list returns to the first page; the log line
                                // then reads the deleted entity's properties, which were loaded
                                // before DeleteObject.
                                BindData(0);
                                Mellatec.Trace.ServerSide.Instance.Info(string.Format("当前时间：{0}，{1} 已经撤销了{2}创建的{3}发送提货码操作指令", DateTime.Now, User.NativeName, _model.OperationByName, _model.OperationOn));
                                msg.Show("发送提货码指令撤销成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                // Errors are both shown to the user and written to the server trace.
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }

        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                // The failure is rethrown as a new exception carrying only the message, so it
                // leaves the handler instead of appearing in msg.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 绑定数据到明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void rptMaster_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no record, so only data rows are inspected.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                OperationRecord info = e.Item.DataItem as OperationRecord;
                var lbnDelete = (LinkButton)e.Item.FindControl("lbnDelete");
                // Executed records lose their delete link, matching the server-side refusal in
                // rptMaster_ItemCommand.
                if (info.ExecutedOn.HasValue)
                {
                    lbnDelete.Visible = false;
                }
            }
        }
    }
}
