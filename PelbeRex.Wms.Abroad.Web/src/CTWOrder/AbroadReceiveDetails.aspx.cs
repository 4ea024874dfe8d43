/*
 * Shows and edits one abroad receive record, whose id comes from the UniqueId query string,
 * together with a paged repeater of the collect-bundle links attached to it. BindData loads the
 * record header, the total count and the detail rows from one stored procedure, and Pager1 and the
 * filter controls feed its parameters. The handlers attach a scanned collect bundle and its child
 * bundles to the record, release linked rows, move checked rows to a newly created record, save
 * the header fields, or run a sync procedure. Each handler that changes data opens its own
 * ErpEntities context and saves once. It then calls BindData(0), so the grid reloads from the
 * first page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveDetails : MemberPage
    {
        /// <summary>
        /// Resolved from the kernel once per page instance; only its RootPath is used, as the
        /// prefix for the absolute links built in rptClaim_ItemDataBound.
        /// </summary>
        private IStorageService storageService = Mellatec.Kernel.GetService<IStorageService>();

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    // Runs on the first request only; on postbacks the control values come from
                    // view state.
                    title.Title = GetText("收货详情");

                    // The save button is visible only when User.HasRight returns true for the
                    // numeric right passed here.
                    btSave.Visible = User.HasRight(35);

                    if (!string.IsNullOrEmpty(Request.QueryString["UniqueId"]))
                    {
                        // The company list must be bound before BindData, because BindData sets
                        // rblCompany.SelectedValue and that value has to exist among the bound
                        // items.
                        BindCompany();
                        BindData(0);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindCompany()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Takes dictionary rows of type 61 that are not deleted (DeletionStateCode 0). The
                // query runs during DataBind, while the context is still open inside the using
                // block.
                var list = db.Base_Dictionary.Where(p => p.Type == 61 && p.DeletionStateCode == 0);
                rblCompany.DataSource = list;
                rblCompany.DataTextField = "CnName";
                rblCompany.DataValueField = "Value";
                rblCompany.DataBind();
            }
        }

       
        protected void btnQuery_Click(object sender, EventArgs e)
        {

                // Applies the current filters and restarts at the first page.
                BindData(0);
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            try
            {
                // Throws if the query string value is missing or not a Guid; the catch below shows
                // the error in the message box.
                Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);
                int pageSize = Pager1.PageSize;
                // Any text in txtPage overrides the pager's page size and is written back to
                // Pager1, so later page changes use it too. Text that is not a number throws into
                // the catch.
                if (!string.IsNullOrEmpty(txtPage.Text.Trim()))
                {
                    pageSize = int.Parse(txtPage.Text.Trim());
                    Pager1.PageSize = pageSize;
                }

                //出库装箱子明细单号
                string orderNoCode = null;
                // An empty order number filter is sent as null.
                if (!string.IsNullOrEmpty(txtCtwOrderNo.Text.Trim()))
                {
                    orderNoCode = txtCtwOrderNo.Text.Trim();
                }

                // The procedure takes a 1-based page index, so pager index 0 is sent as 1 and
                // index 2 as 3. The radio list values are passed as strings, so an unselected list
                // sends an empty string.
                SqlParameter[] parameters = {
                                            new SqlParameter("@PageSize", pageSize),
                                            new SqlParameter("@PageIndex", pageIndex > 0 ? pageIndex + 1 : 1),
                                           new SqlParameter("@RecordId",recordId),
                                           new SqlParameter("@OrderNo",orderNoCode),
                                           new SqlParameter("@TypeId",rblType.SelectedValue),
                                             new SqlParameter("@IsCheck",rblIsCheck.SelectedValue),
                                            new SqlParameter("@IsPay",rblIsPay.SelectedValue)

                                           };


                // The procedure's result sets are read by position. Table 0 holds the total count,
                // table 1 the detail rows, table 2 the order number, and table 3 the receive
                // record header.
                var ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetAbroadReceiveByCollectListDetailNew", parameters);

                var dt = ds.Tables[1];

                // Table 0 must contain at least one row; otherwise the indexer throws and the
                // catch reports the error.
                Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                var redt = ds.Tables[3];

                // When table 2 is empty, the literal keeps whatever text it already had.
                if (ds.Tables[2].Rows.Count>0)
                {
                    litCTWOrderNo.Text = ds.Tables[2].Rows[0][0].ToString();
                }

                // Rebinding overwrites any unsaved edits in the header fields with the stored
                // values. That is why the handlers call BindData only after SaveChanges.
                dpDate.Date = DateTime.Parse(redt.Rows[0]["ReceivedOn"].ToString());
                txtWeight.Text = redt.Rows[0]["TotalWeight"].ToString();
                txtVolume.Text = redt.Rows[0]["TotalVoume"].ToString();
                // Setting SelectedValue throws if the stored company id is not among the bound
                // items; the catch reports that error too.
                rblCompany.SelectedValue = redt.Rows[0]["AbroadCompanyId"].ToString();
                rptClaim.DataSource = dt;
                rptClaim.DataBind();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a DataItem; header, footer and separator items are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView rowView = (DataRowView)e.Item.DataItem;
                HyperLink orderNo = (HyperLink)e.Item.FindControl("hlOrderNo");
                HyperLink serialNo = (HyperLink)e.Item.FindControl("hlSerialNo");
                // Both links are RootPath plus a relative page path, so the table 1 rows must
                // contain the CheckUniqueId, CollectUniqueId and CollectSerialNo columns.
                orderNo.NavigateUrl = storageService.RootPath+string.Format("Shipment/StockOutCheckDetails.aspx?uniqueId={0}", rowView["CheckUniqueId"].ToString());

                serialNo.NavigateUrl = storageService.RootPath + string.Format("Box/StockOutCollectDetailList.aspx?uniqueId={0}", rowView["CollectUniqueId"].ToString());
                serialNo.Text = rowView["CollectSerialNo"].ToString();

               
            }
        }


        #region 分页处理事件====================

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Passes the pager's index through unchanged; BindData converts it to the 1-based
            // value the procedure expects.
            BindData(Pager1.PageIndex);
        }
        #endregion

        protected void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                Guid uniqueId = Guid.Parse(Request.QueryString["UniqueId"]);
                using (ErpEntities db = new ErpEntities())
                {
                    // The date is required. The thrown message is shown by the catch, and nothing
                    // is loaded or saved.
                    if (!dpDate.Date.HasValue)
                    {
                        throw new Exception("收货日期不能为空");
                    }
                    var model = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == uniqueId);
                    if (model != null)
                    {
                        model.ReceivedOn = dpDate.Date.Value;
                        // byte.Parse throws when no company is selected, because SelectedValue is
                        // then empty.
                        model.AbroadCompanyId = byte.Parse(rblCompany.SelectedValue);
                        // A blank weight or volume leaves the stored value unchanged instead of
                        // clearing it.
                        if (!string.IsNullOrEmpty(txtWeight.Text.Trim()))
                        {
                            model.TotalWeight = decimal.Parse(txtWeight.Text.Trim());
                        }
                        if (!string.IsNullOrEmpty(txtVolume.Text.Trim()))
                        {
                            model.TotalVoume = decimal.Parse(txtVolume.Text.Trim());
                        }

                        // SaveChanges returns the number of changed entities. When nothing differs
                        // it returns 0, and then neither a rebind nor a message happens.
                        if (db.SaveChanges() > 0)
                        {
                            BindData(0);
                            msg.Show("编辑成功", MessageBox.Style.Success);
                        }
                    }
                    else
                    {
                        throw new Exception(GetText("没有找到数据，请重新检索"));
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptClaim_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // Both commands expect a Guid-formatted argument, because it is parsed before the
            // command name is checked. This handler has no try/catch of its own.
            Guid uniqueId = Guid.Parse(e.CommandArgument.ToString());

            string code = e.CommandArgument.ToString();

            // Release unlinks the row by setting its RecordId to null; the link row itself stays
            // in the table.
            if (e.CommandName=="release")
            {
                using (ErpEntities db = new ErpEntities())
                {
                    var model = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                    if (model!=null)
                    {
                        model.RecordId = null;
                    }

                    // If no row matched, nothing changed, so SaveChanges returns 0 and the failure
                    // message is shown.
                    if (db.SaveChanges()>0)
                    {
                        BindData(0);
                        msg.Show("释放成功");
                        return;
                    }
                    msg.Show("释放失败");
                }
            }
            else if (e.CommandName=="collectDetail")
            {
                Response.Redirect("../Box/StockOutCollectDetailList.aspx?uniqueId=" + code);
            }
        }

        protected void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);
                using (ErpEntities db = new ErpEntities())
                {
                    var data = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == recordId);
                    if (data == null)
                    {
                        throw new Exception("未找到收货记录");
                    }

                    // Looks up the bundle by its exact serial number and takes the first match.
                    string colcode = txtCollect.Text.Trim();
                    var collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == colcode);

                    if (collect==null)
                    {
                        throw new Exception("未找到集包信息");
                    }

                    // A child bundle cannot be added on its own. The message carries the parent's
                    // serial number so the user can scan the main bundle instead.
                    if (collect.ParentId.HasValue)
                    {

                        var mainobj = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collect.ParentId);

                        throw new Exception("该集包是属于包中包明细，请扫描主包进行确认,主包流水号："+ mainobj.CollectSerialNo);
                    }


                    // Holds the main bundle's id plus the ids of its non-deleted child bundles, so
                    // one scan attaches the whole nested package.
                    var r = new List<Guid>();
                    r.Add(collect.UniqueId);
                    //获取该集包的下属包中包
                    var detailClt =  db.StockOutCollectBoxes.Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode==0).ToList();

                    if (detailClt.Count()>0)
                    {
                       foreach (var item in detailClt)
                       {
                            r.Add(item.UniqueId);
                       }
                    }



                    foreach (var coId in r)
                    {
                        // Only boxes with no TargetWarehouseId are counted for this bundle.
                        var boxList = db.StockOutBoxes.Where(a => a.TargetWarehouseId.HasValue == false && a.CollectUniqueId == coId).ToList();

                        // Groups the boxes per source warehouse and bundle, and counts a null
                        // weight or volume as 0. For example, weights 3 and null in warehouse A
                        // plus 5 in warehouse B give two groups, weighing 3 and 5.
                        var group = boxList.GroupBy(a => new { a.WarehouseId, a.CollectUniqueId }).Select(g => new
                        {
                            WarehouseId = g.Key.WarehouseId,
                            CollectUniqueId = g.Key.CollectUniqueId,
                            BoxWeight= g.Sum(a => (a.AbroadBoxWeight == null ? 0 : Convert.ToDecimal(a.AbroadBoxWeight))),
                            BoxVolume = g.Sum(a=>(a.AbroadBoxVolume == null ? 0 : Convert.ToDecimal(a.AbroadBoxVolume))),
                        }).ToList();


                        //添加收货批次
                        foreach (var co2wa in group)
                        {
                            // A link that already exists for the same bundle and warehouse is
                            // re-pointed to this record; its stored weight and volume are not
                            // recalculated.
                            var current = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == co2wa.CollectUniqueId && p.TargetWarehouseId == co2wa.WarehouseId);
                            if (current != null)
                            {
                                current.RecordId = data.RecordId;
                            }
                            else
                            {
                                // New links take CTWOrderNo from the main bundle, even when the
                                // group belongs to a child bundle. The box's WarehouseId is stored
                                // as the link's TargetWarehouseId.
                                var model = new StockOutCollect2ReceiveRecords
                                {
                                    UniqueId = Guid.NewGuid(),
                                    CollectUniqueId = co2wa.CollectUniqueId.Value,
                                    CTWOrderNo = collect.CTWOrderNo,
                                    RecordId = data.RecordId,
                                    Weight = co2wa.BoxWeight,
                                    Voulme = co2wa.BoxVolume,
                                    TargetWarehouseId = co2wa.WarehouseId
                                };

                                db.StockOutCollect2ReceiveRecords.AddObject(model);
                            }
                            
                        }

                    }
                    



                    // All the re-pointed and new links are committed by this single SaveChanges. A
                    // return of 0 means nothing changed, for example when no unassigned boxes were
                    // found.
                    if (db.SaveChanges() > 0)
                    {
                        BindData(0);
                        msg.Show("添加成功");
                    }
                    else
                    {
                        msg.Show("添加失败");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnBatchRel_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Walks the repeater's item controls. Items without a cbitem checkbox return
                    // null and are skipped, and each checkbox's Value holds a link row's UniqueId.
                    foreach (Control crl in rptClaim.Controls)
                    {
                        HtmlInputCheckBox cb = (HtmlInputCheckBox)crl.FindControl("cbitem");
                        if (cb != null && cb.Checked)
                        {
                            //获取值
                            Guid uniqueId = Guid.Parse(cb.Value);

                            var model = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (model!=null)
                            {
                                model.RecordId = null;
                            }
                        }
                    }

                    // When no boxes were checked, or none of the checked ids matched, nothing
                    // changed and the failure message is shown.
                    if (db.SaveChanges() > 0)
                    {
                        BindData(0);
                        msg.Show("批量释放成功");
                    }
                    else
                    {
                        msg.Show("批量释放失败");
                    }
                    
                }
            }
            catch (Exception ex)
            {

                msg.ShowException(ex);
            }
        }

        protected void btnCreateRece_Click(object sender, EventArgs e)
        {

            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);
                    string colcode = txtCollect.Text;
                    var recordModel = db.AbroadReceiveRecords.FirstOrDefault(p => p.RecordId == recordId);
                    if (recordModel == null)
                    {
                        throw new Exception("未找到收货记录");
                    }
                    //生成新的收货记录
                    AbroadReceiveRecord newReceRec = new AbroadReceiveRecord();
                    // The new record copies ReceivedOn, company and freight type from the current
                    // record. Its warehouse is the user's working warehouse, and .Value throws
                    // when the user has none.
                    newReceRec.RecordId = Guid.NewGuid();
                    newReceRec.WarehouseId = User.WorkingWarehouseId.Value;
                    newReceRec.CreatedById = User.UserId;
                    newReceRec.CreatedByName = User.NativeName;
                    newReceRec.CreatedOn = DateTime.Now;
                    newReceRec.ReceivedOn = recordModel.ReceivedOn;
                    newReceRec.ModifiedById = User.UserId;
                    newReceRec.ModifiedByName = User.NativeName;
                    newReceRec.ModifiedOn = DateTime.Now;
                    newReceRec.DeletionStateCode = 0;
                    newReceRec.Remark = "";
                    newReceRec.AbroadCompanyId = recordModel.AbroadCompanyId;
                    newReceRec.FreightTypeId = recordModel.FreightTypeId;
                    // The new record is added before the loop, so the checked links can point to
                    // its RecordId, and the same SaveChanges commits both. The insert alone makes
                    // the count at least 1, so a record is created and reported as a success even
                    // when no row is checked.
                    db.AbroadReceiveRecords.AddObject(newReceRec);

                    foreach (Control crl in rptClaim.Controls)
                    {
                        HtmlInputCheckBox cb = (HtmlInputCheckBox)crl.FindControl("cbitem");
                        if (cb != null && cb.Checked)
                        {
                            //获取值
                            Guid uniqueId = Guid.Parse(cb.Value);

                            var model = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (model != null)
                            {
                                model.RecordId = newReceRec.RecordId;
                            }
                        }
                    }

                    if (db.SaveChanges() > 0)
                    {
                        BindData(0);
                        msg.Show("成功创建了新的收货记录");
                    }
                    else
                    {
                        msg.Show("操作失败");
                    }

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

        protected void btnQuery_Click1(object sender, EventArgs e)
        {
            try
            {
                // BindData catches its own exceptions, so this catch only sees errors raised
                // outside it.
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }



        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Guid recordId = Guid.Parse(Request.QueryString["UniqueId"]);

                SqlParameter[] parameters = {
                                           new SqlParameter("@RecordId",recordId)
                                           };

                // The affected-row count is not checked. The success message shows whenever the
                // procedure returns without throwing, and the page reloads afterwards to display
                // its results.
                int resout = DB.ExecuteNonQueryWithStoreProcedure("[dbo].[AutoAbroadReceivedDetailSignIn]", DB.DataBase.Erp, parameters);
                BindData(0);
                msg.Show("同步成功", MessageBox.Style.Success);

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }


        }

    }
}
