/*
 * Lists stock-out notices for the selected warehouse, filtered by order number, serial number,
 * date range and stock-out state, and lets the user mark checked notices as shipped. Page_Load
 * checks rights and, on the first request only, validates the warehouse and binds page 0. The
 * query button and the pager rebind through BindData, which calls GetList; GetList runs a stored
 * procedure, maps each row to a StockOutNotice and pages the full list in memory. Item binding
 * hides the checkbox on notices that already have a stock-out time. The stock-out button reads
 * those checkboxes, stamps the matching notices and saves, then moves the order items linked
 * through out-of-storage records to the OrderW.WaitDelevir status.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using LocalDB = Mellatec.Data.SqlClient.DB.DataBase;
using StockOutNotice = Mellatec.Api.Domain.StockOutNotice;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using OutOfStorageRecord = Mellatec.Data.SqlClient.OutOfStorageRecord;
using OrderW = Mellatec.Api.Enums.CustomerOrderItemStatus;
namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public class StockOutNoticeList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.DatePicker dpFrom;
        protected Mellatec.Web.UI.WebControls.DatePicker dpTo;
        protected System.Web.UI.WebControls.TextBox txtSerialNo;
        protected System.Web.UI.WebControls.TextBox txtOrderNo;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected Mellatec.Web.UI.WebControls.Button btnQuery;
        protected System.Web.UI.WebControls.RadioButtonList rblStockOut;
        protected System.Web.UI.WebControls.Repeater rptMaster;
        protected System.Web.UI.WebControls.Button btnStockOut;
        protected Mellatec.Web.UI.WebControls.Pager Pager1;

        /// <summary>
        /// PageId is set before CheckRight and HasRight, which run on every request, postbacks
        /// included. Data is bound only on the first request, so the button and item command
        /// handlers on a postback work with the rows the repeater rebuilt from view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.pgTitle.Title = this.GetText("库存出库通知列表");
                this.btnQuery.Text = this.GetText("搜索");
                PageId = new Guid("2D07EEA3-300B-48EF-8440-973E1F083ECB");
                CheckRight((int)PageRights.View);
                this.btnQuery.Enabled = User.HasRight(((int)PageRights.Query));
                if (!this.IsPostBack)
                {
                    CheckWare();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                // Any error during load, from the rights checks or from binding, is shown in the
                // message box rather than breaking the page.
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Passes the currently selected warehouse id to the shared check and ignores any result;
        /// it runs only on first load, before the first bind.
        /// </summary>
        private void CheckWare()
        {
            int wid = this.ddlWarehouse.SelectedWarehouseId;
            Wms.Core.PublicMethod.CheckWarehouse(wid);
        }

        /// <summary>
        /// pageIndex is zero-based; the pager receives the count of every matching row, not only
        /// the rows of this page.
        /// </summary>
        private void BindData(int pageIndex)
        {
            int total = 0;
            var data = this.GetList(pageIndex, this.Pager1.PageSize, out total);
            this.rptMaster.DataSource = data;
            this.rptMaster.DataBind();
            this.Pager1.TotalRecords = total;
        }

        /// <summary>
        /// Example: with 45 mapped rows, pageSize 20 and pageIndex 2, total is 45 and
        /// Skip(40).Take(20) returns the last 5 rows; an index past the end returns an empty list.
        /// </summary>
        private List<StockOutNotice> GetList(int pageIndex, int pageSize, out int total)
        {
            using (var db = new ErpEntities())
            {
                int warehouseId = this.ddlWarehouse.SelectedWarehouseId;
                string orderNo = this.txtOrderNo.Text.Trim();
                string serialNo = this.txtSerialNo.Text.Trim();

                // If no option is selected, SelectedValue is empty and byte.Parse throws, and the
                // caller's catch handles it.
                byte stockOut = byte.Parse(rblStockOut.SelectedValue);

                // Empty text boxes are sent as empty strings; how they filter is decided by the
                // procedure.
                SqlParameter[] parameters =
                {
                    new SqlParameter("@WarehouseId",warehouseId),
                    new SqlParameter("@OrderNo", orderNo),
                    new SqlParameter("@SerialNo",serialNo),
                    new SqlParameter("@DateFrom", this.dpFrom.Date),
                    new SqlParameter("@DateTo", this.dpTo.Date),
                    new SqlParameter("@StockStatu",stockOut), 
                };

                var tb1 = DB.GetData(LocalDB.LocalSqlServer, "dbo.GetStockOutNoticeList", parameters);


                List<StockOutNotice> list = new List<StockOutNotice>();
                foreach (System.Data.DataRowView dr in tb1.DefaultView)
                {
                    // Rows with one value or fewer are skipped, so a single-column result gives an
                    // empty list instead of failing on the missing columns.
                    if (dr.Row.ItemArray.Count() > 1)
                    {
                        // Nullable columns come back as DBNull, whose ToString is empty, so an
                        // empty value becomes null for the decimals and dates and false for
                        // IsFreightDelayCharge. NoticeID and CreatedOn are parsed without that
                        // check and throw on empty values.
                        StockOutNotice outNotice = new StockOutNotice()
                        {
                            CustomerName = dr["CustomerName"].ToString(),
                            NoticeId = Guid.Parse(dr["NoticeID"].ToString()),
                            OrderNo = dr["OrderNo"].ToString(),
                            SerialNo = dr["SerialNo"].ToString(),
                            Weight = !string.IsNullOrEmpty(dr["weight"].ToString()) ? decimal.Parse(dr["Weight"].ToString()) : null,
                            Volume = (!string.IsNullOrEmpty(dr["Volume"].ToString())) ? decimal.Parse(dr["Volume"].ToString()) : null,
                            CN2THFreightAmount = (!string.IsNullOrEmpty(dr["CN2THFreightAmount"].ToString())) ? decimal.Parse(dr["CN2THFreightAmount"].ToString()) : null,
                            TH2THFreightAmount = (!string.IsNullOrEmpty(dr["TH2THFreightAmount"].ToString())) ? decimal.Parse(dr["TH2THFreightAmount"].ToString()) : null,
                            CreatedOn = DateTime.Parse(dr["CreatedOn"].ToString()),
                            CurrencyCode = dr["CurrencyCode"].ToString(),
                            CustomerCode = dr["CustomerCode"].ToString(),
                            StockOutOn = !string.IsNullOrEmpty(dr["StockOutOn"].ToString()) ? DateTime.Parse(dr["StockOutOn"].ToString()) : null,
                            StockOutByName = dr["StockOutByName"].ToString(),
                            IsFreightDelayCharge = !string.IsNullOrEmpty(dr["IsFreightDelayCharge"].ToString()) ? bool.Parse(dr["IsFreightDelayCharge"].ToString()) : false,
                            PayFreightOn = !string.IsNullOrEmpty(dr["PayFreightOn"].ToString()) ? DateTime.Parse(dr["PayFreightOn"].ToString()) : null,
                            ShouldCN2THFreightAmount =(!string.IsNullOrEmpty(dr["ShouldCN2THFreightAmount"].ToString())) ? decimal.Parse(dr["ShouldCN2THFreightAmount"].ToString()) : null,
                            ShouldTH2THFreightAmount = (!string.IsNullOrEmpty(dr["ShouldTH2THFreightAmount"].ToString())) ? decimal.Parse(dr["ShouldTH2THFreightAmount"].ToString()) : null,
                        };
                        list.Add(outNotice);
                    }
                }
                

                // Counted before paging, so this is the total across all pages.
                total = list.Count();
                this.Pager1.Visible = true;
                return list.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            }
        }
        /// <summary>
        /// 分页时重新绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Rebinds with the filters as they now stand in the controls, so values edited without
            // pressing the query button also take effect here.
            BindData(Pager1.PageIndex);
        }

        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // A CommandArgument that is not a Guid throws here and is reported by the catch
                // below; command names outside the switch do nothing.
                Guid uniqueId = new Guid(e.CommandArgument.ToString());
                switch (e.CommandName)
                {
                    case "freight":
                        // This redirect ends the response at once, while detail and edit pass
                        // false and let the request finish after the redirect is set.
                        this.Response.Redirect(string.Format("CutStockOutNoticeFreightBuckleUp.aspx?id={0}", uniqueId));
                        break;
                    case "detail":
                        this.Response.Redirect("StockOutNoticeDetail.aspx?uniqueId=" + uniqueId.ToString(), false);
                        break;
                    case "edit":
                        this.Response.Redirect("StockOutNoticeEdit.aspx?uniqueId=" + uniqueId.ToString(), false);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
                // The error is also written to the server trace at info level, message only.
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // A new query always starts on the first page, because the filter may shrink the
                // result.
                BindData(0);
            }
            catch (Exception ex)
            {
                // Errors are shown in the message box, as the other handlers on this page do.
                this.msg.ShowException(ex);
            }
        }

        protected void rptMaster_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no data item and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockOutNotice item = e.Item.DataItem as StockOutNotice;
                var cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                LinkButton btnDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                btnDetail.Enabled = User.HasRight((int)PageRights.Detail);
                // Only notices without a stock-out time keep a checkbox, so shipped notices cannot
                // be selected for stock-out again.
                if (item.StockOutOn.HasValue)
                {
                    cbItem.Visible = false;
                }
                else
                {
                    cbItem.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each checked row's checkbox value is parsed as a notice id and the notice is reloaded.
        /// Only notices still without StockOutOn are stamped and counted, so one shipped by another
        /// request in the meantime is skipped. Example: checking three rows of which one is already
        /// shipped gives count 2.
        /// </summary>
        protected void btnStockOut_Click(object sender, EventArgs e)
        {
            try
            {
                using (var context = new ErpEntities())
                {
                    // Collects stub order items that carry only UniqueId, for one status update
                    // after saving.
                    List<CustomerOrderItem> outstetep = new List<CustomerOrderItem>();
                    List<long> OrderItemIds = new List<long>();
                    int count = 0;
                    foreach (System.Web.UI.WebControls.RepeaterItem itm in this.rptMaster.Items)
                    {
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)itm.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            Guid NoticeId = Guid.Parse(cbItem.Value);
                            var notice = context.StockOutNotices.FirstOrDefault(p => p.NoticeID == NoticeId);
                            if (notice != null)
                            {
                                if (!notice.StockOutOn.HasValue)
                                {
                                    //-----------------Start  客户点击出库时  关联出库记录中的状态为待出库-----------------
                                    List<OutOfStorageRecord> OutOfStorageRecordList = context.OutOfStorageRecords.Where(p => p.NoticeID == notice.NoticeID).ToList();
                                    //是否有绑定出库记录
                                    if (OutOfStorageRecordList.Count() > 0)
                                    {
                                        foreach (var outofStorageRecord in OutOfStorageRecordList)
                                        {
                                            CustomerOrderItem customerOrderItem = new CustomerOrderItem();
                                            // A record without StockingOrderItemId throws here,
                                            // before SaveChanges, so no notice in this click is
                                            // saved.
                                            customerOrderItem.UniqueId = outofStorageRecord.StockingOrderItemId.Value;
                                            outstetep.Add(customerOrderItem);
                                        }
                                    }
                                    //-----------------End-----------------
                                    notice.StockOutById = this.User.UserId;
                                    notice.StockOutByName = this.User.NativeName;
                                    notice.StockOutOn = DateTime.Now;
                                    count += 1;
                                    // The stamp and the status change are made together, so a
                                    // notice counted here is marked as shipped on save.
                                    notice.StatuId = (byte)StockOutNoticeStatu.StockOuted;
                                }
                            }
                        }
                    }
                    // When nothing qualified, the message is shown and nothing is saved.
                    if (count <= 0)
                    {
                        throw new Exception("请选中出货记录");
                    }
                    // Order items are updated only when the save reports changed rows; the rebind
                    // from page 0 then drops the checkboxes of the notices just shipped.
                    if (context.SaveChanges() > 0)
                    {
                        // Errors from the order item update are passed to the outer handler: the
                        // notices stay shipped, the error is shown and no success message appears.
                        try
                        {
                            if (outstetep.Count() > 0)
                            {
                                // The same context is passed along with the item stubs and the
                                // target status.
                                PelbeRex.Wms.Core.PublicMethod.UpdateOrderItems(context, outstetep, (byte)OrderW.WaitDelevir);
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                        BindData(0);
                        this.msg.Show("成功放货", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
    }
}
