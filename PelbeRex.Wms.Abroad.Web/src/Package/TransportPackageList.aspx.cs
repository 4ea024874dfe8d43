/*
 * Lists transport packages filtered by warehouse, status, express number, customer code and
 * creation date range. Every matching row comes from a stored procedure and is mapped into a
 * TransportPackage, and the list is paged in memory. Page_Load, the query button and the pager all
 * go through BindData, which calls GetList for one page plus the full count that Pager1 needs. Row
 * binding decides whether a package's checkbox is shown and which freight type label it gets. The
 * detail command redirects to the edit page.
 */
using Newtonsoft.Json;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DB = Mellatec.Data.SqlClient.DB;
using TransportPackage = Mellatec.Api.Domain.TransportPackage;
using PackageStatus = Mellatec.Api.Enums.TransportPackageStatus;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class TransportPackageList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.pgTitle.Title = GetText("转运包裹列表");
                this.btnQuery.Text = GetText("搜索");
                // Set on every request, postbacks included.
                PageId = new Guid("{B57DECA1-6F6E-48A4-8F51-B06B0DFB62D4}");

                if (!IsPostBack)
                {
                    // The default status has to be set before BindData, because GetList reads it
                    // and also uses it to decide whether btnCollect is visible.
                    this.ddlPackageStatu.SelectedValue = ((byte)PackageStatus.WaitForConfirmedPackages).ToString();
                    this.CheckWare();
                    this.BindData(0);
                }

                // Runs on every request once hfFrom is "1", so a first load with that value binds
                // twice; any exception rethrown by btnQuery_Click lands in the catch below.
                if (this.hfFrom.Value == "1")
                {
                    // The handler ignores its arguments, so passing nulls is harmless.
                    this.btnQuery_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 检查是否写入仓库
        /// </summary>
        private void CheckWare()
        {
            int wareHourseId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(wareHourseId);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            int totalCount = 0;
            // totalCount receives the number of all matching rows, not just this page.
            var list = GetList(pageIndex, this.Pager1.PageSize, out totalCount);

            this.rptMaster.DataSource = list;
            this.rptMaster.DataBind();
            // The pager works out its page count from this unpaged total.
            this.Pager1.TotalRecords = totalCount;
        }

        private List<TransportPackage> GetList(int pageIndex, int pageSize, out int total)
        {
            ErpEntities db = new ErpEntities();
            using (db)
            {
                var wareId = ddlWarehouse.SelectedWarehouseId;
                byte? packageStatuId = ddlPackageStatu.SelectedId;
                // A status dropdown with no selection is sent to the procedure as 0.
                if (!packageStatuId.HasValue) packageStatuId = 0;
                var expressNo = this.txtExpressNo.Text.Trim();
                var customerCode = this.txtCustomerCode.Text.Trim();
                DateTime? dgFrom = dpFrom.Date;
                DateTime? dgTo = dpTo.Date;
                if (dgTo != null)
                {
                    // Moves the upper bound one day later, so a chosen end date of the 10th is
                    // sent as the 11th.
                    dgTo = dgTo.Value.AddDays(+1);
                }

                // The collect button is offered only while the list is filtered to packages that
                // wait for confirmation.
                if (packageStatuId == (byte)PackageStatus.WaitForConfirmedPackages)
                {
                    btnCollect.Visible = true;
                }
                else
                {
                    btnCollect.Visible = false;
                }

                SqlParameter[] parameter1 = new SqlParameter[]{
                    new SqlParameter("@ExpressNo", expressNo),
                    new SqlParameter("@WarehouseId",wareId),
                    new SqlParameter("@PackageStatuId", packageStatuId),
                    new SqlParameter("@CustomerCode", customerCode),
                    new SqlParameter("@DateFrom", dgFrom),
                    new SqlParameter("@DateTo", dgTo)
                };

                DataTable dt = DB.GetData(DB.Abroad_DataBase, "dbo.GetAbroadTransportPackagesList", parameter1);
                var all = new List<TransportPackage>();
                long? emptyLong = null;
                foreach (DataRowView item in dt.DefaultView)
                {
                    // Rows that have only a single column are skipped and never counted.
                    if (item.Row.ItemArray.Count() > 1)
                    {
                        // byte, Guid and DateTime Parse throw on an empty or malformed status,
                        // UniqueId or CreatedOn value, while an empty BoxId becomes null instead
                        // of failing.
                        var single = new TransportPackage
                        {
                            CustomerName = item["CustomerName"].ToString(),
                            CustomerCode = item["CustomerCode"].ToString(),
                            ExpressNo = item["ExpressNo"].ToString(),
                            E3CataCnName = item["E3CataCnName"].ToString(),
                            E3SubCataCnName = item["E3SubCataCnName"].ToString(),
                            TransportPackageStatus = item["CnName"].ToString(),
                            TransportPackageStatuId = byte.Parse(item["TransportPackageStatuId"].ToString()),
                            PackageUniqueId = Guid.Parse(item["UniqueId"].ToString()),
                            CreatedOn = DateTime.Parse(item["CreatedOn"].ToString()),
                            TransnationalFreightTypes = item["TransnationalFreightTypes"].ToString(),
                            Address = item["Address"].ToString(),
                            ReceiverName = item["ReceiverName"].ToString(),
                            CompanyName = item["CompanyName"].ToString(),
                            BoxId = !String.IsNullOrEmpty(item["BoxId"].ToString()) ? long.Parse(item["BoxId"].ToString()) : emptyLong,
                            BoxSerialNo = item["BoxSerialNo"].ToString(),
                            RankName = item["RankName"].ToString()
                        };
                        all.Add(single);
                    }
                }

                // The total counts the mapped rows before paging.
                total = all.Count();
                // The page index is zero-based: with index 2 and a page size of 20, Skip(40)
                // returns rows 41 to 60.
                this.Pager1.Visible = true;
                //分页
                return all.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            }
        }
        /// <summary>
        /// 重新呈现页面显示刷新包裹列表
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            this.BindData(Pager1.PageIndex);
        }
        /// <summary>
        /// 处理仓库人员操作包裹
        /// </summary>
        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The argument is parsed as a Guid before the command name is checked, so a
                // non-Guid argument raises an error even for an unhandled command.
                Guid uniqueId = new Guid(e.CommandArgument.ToString());
                string command = e.CommandName;
                switch (command)
                {
                    case "detail":
                        // Passing false skips ending the response at once, so the rest of the
                        // request still runs before the redirect takes effect.
                        Response.Redirect("TransportPackageEdit.aspx?uniqueId=" + uniqueId, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
                // The exception is shown to the user first and then its message is logged.
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindData(0);
            }
            catch (Exception ex)
            {
                // Only the message is carried over into a plain Exception; the original type and
                // stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        protected void rptMaster_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Item:
                case ListItemType.AlternatingItem:
                    var model = e.Item.DataItem as TransportPackage;
                    var checkbox = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                    var litFreightType = (Literal)e.Item.FindControl("litFreightType");
                    var litAddress = (Literal)e.Item.FindControl("litAddress");

                    //仓库未认领前可选
                    if (model.TransportPackageStatuId == (byte)PackageStatus.WaitForConfirmedPackages)
                    {
                        // The checkbox needs both conditions: for example, a waiting package with
                        // a BoxSerialNo stays hidden, because it is already boxed.
                        checkbox.Visible = true;

                        //已装箱不可选
                        if (!String.IsNullOrEmpty(model.BoxSerialNo))
                        {
                            checkbox.Visible = false;
                        }
                    }
                    else
                    {
                        checkbox.Visible = false;
                    }

                    // Substring checks run in the order CE, ET, AT, so a value that contains both
                    // "ET" and "AT" shows "特快"; the early returns end the handler once a label is
                    // set.
                    if (model.TransnationalFreightTypes.Contains("CE"))
                    {
                        litFreightType.Text = "速递";
                        return;
                    }
                    if (model.TransnationalFreightTypes.Contains("ET"))
                    {
                        litFreightType.Text = "特快";
                        return;
                    }
                    if (model.TransnationalFreightTypes.Contains("AT"))
                    {
                        litFreightType.Text = "空运";
                        return;
                    }
                    // Any value without those codes, including an empty one from a DBNull column,
                    // is shown as "陆运".
                    litFreightType.Text = "陆运";
                    break;
            }
        }
    }
}
