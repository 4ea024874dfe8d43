/*
 * Lists the signed-in user's own pick-up delivery express orders for one warehouse and lets the
 * user open an order, start picking one, or move several checked orders into picking at once. On
 * first load the page checks the warehouse and fills the status filter, then binds the first page.
 * Every bind goes through BindData, which calls GetList. GetList sends the filter controls, the
 * page and the current user id to a stored procedure, maps the first result table into
 * DeliverExpress objects and reads the total count from the second table into the pager. Row
 * buttons redirect to other pages, while the batch pick handler changes statuses and adds
 * operation records in one SaveChanges, then rebinds page 0.
 */
using System;
using System.Data;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Mellatec.Messages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 快递包裹
    /// </summary>
    public partial class PickUpDeliveryExpressListByUser : MemberPage
    {

        /// <summary>
        /// The title and button text are set on every request, and CheckRight(56) runs before the
        /// postback return, so the right check applies to postbacks as well as the first load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = this.GetText("我的拣货单");
                this.btnSearch.Text = this.GetText("搜索");
                base.CheckRight(56);
                // The warehouse check and the data binding below run only on the first GET; on
                // postbacks the control state comes from ViewState.
                if (IsPostBack) return;
                CheckWare();
                // This must run before BindData(0), because GetList sends ddlStatuId.SelectedValue
                // as @StatuId; an unbound dropdown would give an empty string instead.
                this.BindGetDeliveryStatus();
                BindData(0);



            }
            catch (Exception ex)
            {
                // Any exception thrown above, including one from the right check or the first
                // query, is shown in the message box and not propagated.
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定配送单状态
        /// </summary>
        private void BindGetDeliveryStatus()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The status options are the dictionary entries of type 63 whose DeletionStateCode
                // is 0.
                var lstDictionary = db.Base_Dictionary.Where(p => p.Type == 63 && p.DeletionStateCode == 0).ToList();
                // A "全部" (all) entry with value 0 goes to index 0, ahead of the dictionary
                // entries.
                lstDictionary.Insert(0, new Base_Dictionary() { CnName = "全部", Value = 0 });
                this.ddlStatuId.DataSource = lstDictionary;
                this.ddlStatuId.DataTextField = "CnName";
                this.ddlStatuId.DataValueField = "Value";
                this.ddlStatuId.DataBind();
                // The filter starts on value "10". If no bound entry has that value, the
                // DropDownList setter throws ArgumentOutOfRangeException, which Page_Load catches
                // and shows.
                this.ddlStatuId.SelectedValue = "10";
            }
        }

        /// <summary>
        /// Passes the warehouse currently selected in ddlWarehouse to PublicMethod.CheckWarehouse;
        /// it is only called on first load, before any data is bound.
        /// </summary>
        private void CheckWare()
        {
            var warehouseId = this.ddlWarehouse.SelectedWarehouseId;
            //检查用户是否有对应仓库的权限
            PublicMethod.CheckWarehouse(warehouseId);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData(int pageIndex)
        {
            // GetList also sets Pager1.TotalRecords as a side effect, so the pager is updated with
            // every bind.
            var list = GetList(pageIndex, Pager1.PageSize);
            this.rptList.DataSource = list;
            this.rptList.DataBind();
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private List<DeliverExpress> GetList(int pageIndex, int pageSize)
        {
            using (ErpEntities db = new ErpEntities())
            {
                int wareid = this.ddlWarehouse.SelectedWarehouseId;
                string orderno = txtOrderNo.Text.Trim();
                string customerCode = this.txtCustomerCode.Text.Trim();
                // @PageIndex turns the pager's index into a one-based number: 0 and any negative
                // value become 1, and 2 becomes 3.
                SqlParameter[] parms = new[] {
                    new SqlParameter("@PageSize", pageSize),//每页大小
                    new SqlParameter("@PageIndex",(pageIndex>0?pageIndex+1:1)),//页码
                    new SqlParameter("@WarehouseId", wareid),//仓库
                    new SqlParameter("@OrderNo", orderno),//订单号
                    new SqlParameter("@StatuId", this.ddlStatuId.SelectedValue),
                    new SqlParameter("@CustomerCode", customerCode),
                    new SqlParameter("@PickUpTypeId", this.PickUpType.SelectedValue),
                    new SqlParameter("@IsPrint", this.rblIsPrint.SelectedValue),
                    new SqlParameter("@IsOther", this.rblIsOther.SelectedValue),
                    new SqlParameter("@StartDate", this.dtFrom.Date),
                    new SqlParameter("@EndDate", this.dtTo.Date),
                    new SqlParameter("@PickUper", this.User.UserId)
                };
                // The procedure is expected to return two tables: Tables[0] holds the page rows
                // and Tables[1] holds a single cell with the total count.
                var ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetPickUpDeliveryExpressListBySelf", parms);
                var lst = new List<DeliverExpress>();
                var dtExpress = ds.Tables[0];
                DateTime? dateTimeNull = null;
                decimal? decimalNull = null;
                // Reading Rows[0][0] throws if the second table has no rows, and the catch in the
                // calling handler then shows the error.
                this.Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
                foreach (DataRowView item in dtExpress.DefaultView)
                {
                    // Only rows with more than one column are mapped; a single-column row is
                    // skipped.
                    if (item.Row.ItemArray.Count() > 1)
                    {
                        // A DBNull value's ToString() is an empty string, so StockOutOn and
                        // Freight become null when their column is empty. CreatedOn,
                        // TransnationalId and StatuId are parsed unconditionally and throw on
                        // empty text, and StatuId also throws when it falls outside 0–255. The
                        // date and decimal parsing use the current culture.
                        var exp = new DeliverExpress()
                        {
                            Name = item["ReceiverName"].ToString(),
                            ExpressNo = item["ExpressNo"].ToString(),//物流单号
                            SerialNo = item["SerialNo"].ToString(),//包裹条码
                            CompanyName = item["CompanyName"].ToString(),//物流公司
                            Address = item["Address"].ToString(),//联系地址
                            Mobile = item["Mobile"].ToString(),//联系方式
                            CustomerCode = item["CustomerCode"].ToString(),//客户编码
                            CreatedOn = DateTime.Parse(item["CreatedOn"].ToString()),//创建时间
                            StockOutOn = !string.IsNullOrEmpty(item["StockOutOn"].ToString()) ? DateTime.Parse(item["StockOutOn"].ToString()) : dateTimeNull,//出库时间
                            ID = long.Parse(item["TransnationalId"].ToString()),//配送单ID
                            StatuId = byte.Parse(item["StatuId"].ToString()),
                            StatuName = item["StatuName"].ToString(),
                            Freight = !string.IsNullOrEmpty(item["ActualCustomerAbroadFreight"].ToString()) ? decimal.Parse(item["ActualCustomerAbroadFreight"].ToString()) : decimalNull,
                            PickUpType = item["PickUpType"].ToString(),//拣货方式
                            IsPrint = item["IsPrint"].ToString(),
                            PickPerson = item["拣货员"].ToString(),
                            ReleasePerson = item["派件员"].ToString(),
                            Provice = item["Provice"].ToString(),
                        };
                        lst.Add(exp);
                    }
                }

                return lst;
            }
        }

        /// <summary>
        /// Rebinds the page the pager has moved to; GetList then adds 1 to that index.
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            this.BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// CommandArgument is parsed as a long before the switch, so a non-numeric argument fails
        /// for every command and is shown in the message box. Command names other than "detail" and
        /// "pickup" do nothing.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                long id = long.Parse(e.CommandArgument.ToString());
                switch (e.CommandName)
                {
                    case "detail":
                        // Passing false to Redirect lets the request finish without calling
                        // Response.End, so no ThreadAbortException reaches the catch below.
                        this.Response.Redirect("DeliveryExpressDetails.aspx?id=" + id.ToString(), false);
                        break;
                    case "pickup":
                        this.Response.Redirect("PickGoodByBoxSerial.aspx?id=" + id.ToString(), false);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search always starts again at page 0.
                BindData(0);
            }
            catch (Exception ex)
            {
                // The failure is wrapped in a new Exception that carries only the original
                // message, and it leaves the handler instead of being shown in msg.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Header and footer items have no DataItem and are skipped. In each data row the pick link
        /// starts hidden and is shown only when StatuId is 10. When StatuId is 25, the company-name
        /// literal is replaced by a fixed carrier name.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||
                 e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var detail = e.Item.DataItem as DeliverExpress;
                var pickup = (LinkButton)e.Item.FindControl("lbnPickUp");
                pickup.Visible = false;
                var submit = (LinkButton)e.Item.FindControl("lbnDetail");
                if (detail.StatuId == 10)
                {
                    pickup.Visible = true;
                }
                var linCoName = (Literal)e.Item.FindControl("litCompanyName");
                if (detail.StatuId == 25)
                {
                    linCoName.Text = "Kerry Express";
                }
            }
        }

        protected void btnExpress_Click(object sender, EventArgs e)
        {
            try
            {

                this.Response.Redirect("DeliveryServiceExpress.aspx");
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 批量拣货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnBatchPickGoods_Click(object sender, EventArgs e)
        {
            // Each checked row's checkbox value is read as a TransnationalId, and the matching
            // order must exist and be in the waiting-for-pick status. A failed check throws before
            // SaveChanges, so none of the batch is saved. For example, with three rows checked and
            // the second not waiting, all three stay unchanged. Each order that passes is moved to
            // the picking status, and one operation record is added for it.
            try
            {
                using (var db = new ErpEntities())
                {
                    foreach (RepeaterItem ri in rptList.Items)
                    {
                        var cb = ri.FindControl("cb") as HtmlInputCheckBox;
                        if (cb.Checked)
                        {
                            var id = long.Parse(cb.Value);
                            var statu = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                            if (statu == null) { throw new Exception("未找到单号"); }
                            if (statu.StatuId != (byte)TransnationalExpressStatu.等待拣货) { throw new Exception("只有等待拣货的配送单才能操作"); }
                            statu.StatuId = (byte)TransnationalExpressStatu.拣货中;
                            var operation = new TransnationalOrderOperationRecord();//插入拣货中操作记录
                            operation.UniqueId = Guid.NewGuid();
                            operation.TransnationalId = statu.TransnationalId;
                            operation.TypeId = (byte)TransnationalExpressStatu.拣货中;
                            // The operation time is the server's local time.
                            operation.OperationTime = DateTime.Now;
                            operation.OperationById = this.User.UserId;
                            operation.OperationByName = this.User.NativeName;
                            db.TransnationalOrderOperationRecords.AddObject(operation);
                        }
                    }
                    // Each picked order adds two changes: the status update and the new record.
                    // With no rows checked the count is 0, and the "拣货失败" exception is shown in
                    // msg.
                    if (db.SaveChanges() > 0)
                    {
                        this.BindData(0);
                    }
                    else
                    {
                        throw new Exception("拣货失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
