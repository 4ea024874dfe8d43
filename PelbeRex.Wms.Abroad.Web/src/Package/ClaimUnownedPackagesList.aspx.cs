/*
 * Lists unowned-package claims with filters, paging and label printing. Page_Load checks the list
 * right on every request. On the first load only, it fills the storage and audit-status choices
 * and then binds page 1. BindData turns the filter controls into one query string for
 * ClaimUnownedPackagesDal.GetList and binds the rows and the pager; paging, querying and printing
 * all end by calling it. btPrint_Click marks each checked claim as printed through
 * UpdatePackageState on a shared context and registers one client PrintBox call for each matching
 * outbound box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Abroad.Web.Comm;
using PelbeRex.Wms.Abroad.Web.Comm.Dto;
using PelbeRex.Wms.Abroad.Web.ModelData;
using Newtonsoft.Json;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 无主包裹列表
    /// </summary>

    public partial class ClaimUnownedPackagesList : MemberPage
    {
        #region 事件
        protected void Page_Load(object sender, EventArgs e)
        {
            // The title and right check also run on postbacks. The bindings below run only on the
            // first load, because each one resets a filter selection.
            pgTitle.Title = GetText("无主包裹列表");
            base.CheckRight((int)RoleRight.无主包裹列表);

            if (!IsPostBack)
            {        
                BindStorage();
                BindRadioButtonData();
                BindData(1);
                chkAutoPrint.Checked = false;
            }
        }
        
        private void BindRadioButtonData()
        {
            // Items come from dictionary 88 in the user's language. A "全部" entry with no Value is
            // put first, and "1" is preselected, so the first listing is filtered to status 1.
            List<BasicDto> list = ClaimUnownedPackagesDal.GetDictionary(88, User.Language);
            list.Insert(0, new BasicDto()
            {
                Name = "全部"
            });
            this.rblAuditStatus.DataSource = list;
            this.rblAuditStatus.DataTextField = "Name";
            this.rblAuditStatus.DataValueField = "Value";
            this.rblAuditStatus.DataBind();
            this.rblAuditStatus.SelectedValue = "1";
        }
        #endregion

        #region 数据绑定和查询
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData(int pageIndex)
        {
            int RowCount = 0;
            // Text boxes pass 1 as the last SearchSplicingForSting argument, while list selections
            // and dates pass 0. Dates are reduced to yyyy-MM-dd with no time part, and an unset
            // picker sends an empty string.
            string QueryValue = "1;";
            QueryValue += CommDataDealResult.SearchSplicingForSting("CustomerCode", txtCustomerCode.Text, 1);
            QueryValue += CommDataDealResult.SearchSplicingForSting("ExpressNo", txtExpressNo.Text, 1);
            QueryValue += CommDataDealResult.SearchSplicingForSting("StatuId", rblAuditStatus.SelectedValue, 0);
            QueryValue += CommDataDealResult.SearchSplicingForSting("BoxStatuId", ddlStatu.SelectedValue, 0);
            QueryValue += CommDataDealResult.SearchSplicingForSting("StorageId", rblStorage.SelectedValue, 0);
            QueryValue += CommDataDealResult.SearchSplicingForSting("StartTime", dpFrom.Date.HasValue ? DateTime.Parse(dpFrom.Date.ToString()).ToString("yyyy-MM-dd"):"", 0);
            QueryValue += CommDataDealResult.SearchSplicingForSting("EndTime", dpTo.Date.HasValue ? DateTime.Parse(dpTo.Date.ToString()).ToString("yyyy-MM-dd"):"", 0);
            try
            {
                DataSet ds = new DataSet();
                // pageIndex is 1-based. A value of 0 or less skips the query, yet the repeater and
                // pager below are still bound, so the list shows nothing and TotalRecords becomes
                // 0.
                if (pageIndex > 0)
                {
                    ds = ClaimUnownedPackagesDal.GetList(pageIndex, Pager1.PageSize, QueryValue, "");                   
                    if (ds != null)
                    {                      
                        if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                        {
                            // row_count on the first row is the total across all pages, not the
                            // row count of this page, so the pager can work out how many pages
                            // there are.
                            RowCount = int.Parse(ds.Tables[0].Rows[0]["row_count"].ToString());
                            rptMaster.DataSource = ds.Tables[0];
                        }
                        if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                        {
                            // Pictures for every row on the page go into one JSON array in txtPic;
                            // when table 1 is empty the text box is not touched.
                            List<ClaimUnownedPackagePics> claimUnownedPackagePics = new List<ClaimUnownedPackagePics>();                            
                            for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                            {
                                ClaimUnownedPackagePics claimUnownedPackagePic = new ClaimUnownedPackagePics();
                                claimUnownedPackagePic.PackageId = ds.Tables[1].Rows[i]["PackageId"].ToString();
                                claimUnownedPackagePic.PicOssPath = ds.Tables[1].Rows[i]["PicOssPath"].ToString();
                                claimUnownedPackagePics.Add(claimUnownedPackagePic);
                            }
                            if (claimUnownedPackagePics != null && claimUnownedPackagePics.Count > 0)
                            {
                                txtPic.Text = JsonConvert.SerializeObject(claimUnownedPackagePics);
                            }
                        }
                    }
                }
                rptMaster.DataBind();
                Pager1.TotalRecords = RowCount;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion


        #region 委托事件

        /// <summary>
        /// 按钮事件
        /// </summary>
        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // CommandArgument must be a Guid string; anything else throws, and the catch below
                // shows and logs it.
                Guid ProductId = new Guid(e.CommandArgument.ToString());
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    DataRowView drv = e.Item.DataItem as DataRowView;
                    LinkButton btnDetail = e.Item.FindControl("detail") as LinkButton;

                    // Without the detail right, the row's detail button is hidden.
                    if (!User.HasRight((int)RoleRight.无主包裹详情))
                    {
                        btnDetail.Visible = false;
                    }
                }
                switch (e.CommandName)
                {
                    case "detail":       //查看详情
                        // Passing false means the response is not ended, so the rest of the
                        // handler and the page lifecycle still run before the redirect takes
                        // effect.
                        Response.Redirect("ClaimUnownedPackagesDetail.aspx?Id=" + ProductId.ToString(), false);
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        #endregion

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager's index is 0-based while BindData expects 1-based, so pager index 0
            // requests page 1.
            BindData(Pager1.PageIndex + 1);
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query restarts at page 1, so an old page number cannot point past the end of
            // the new result.
            BindData(1);
        }
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding also resets the storage selection to the placeholder.
            BindStorage();
        }


        /// <summary>
        /// 绑定库位
        /// </summary>
        private void BindStorage()
        {
            using (ErpEntities entities = new ErpEntities())
            {
                var wareId = 6;
                if (wareId != 0)
                {
                    // Storages of warehouse 6 are loaded, excluding any row whose
                    // DeletionStateCode is not 0, and ordered by SortOrder.
                    var list = entities.Storages.Where(p => p.WarehouseId == wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                    // The placeholder has StorageId 0 and is selected, so the filter sends
                    // StorageId 0 until a real storage is chosen.
                    list.Insert(0, new Storage() { StorageCode = "请选择", StorageId = 0 });
                    this.rblStorage.DataSource = list;
                    this.rblStorage.DataValueField = "StorageId";
                    this.rblStorage.DataTextField = "StorageCode";
                    this.rblStorage.DataBind();
                    this.rblStorage.SelectedValue = "0";
                }
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        protected void btPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    foreach (RepeaterItem item in rptMaster.Items)
                    {
                        // Each row runs in its own try, so if one checked row fails, the remaining
                        // rows are still handled.
                        try
                        {
                            HtmlInputCheckBox cb = item.FindControl("cb") as HtmlInputCheckBox;
                            if (cb.Checked)
                            {
                                Guid packageId = Guid.Parse(cb.Value);
                                // The claim is marked printed before any box lookup, so the print
                                // is recorded even when no box matches.
                                UpdatePackageState(db, packageId);
                                //获取boxNO,expressNO,Code
                                HiddenField hfBoxNo = (HiddenField)item.FindControl("hfBoxNo");
                                HiddenField hfExpressNo = (HiddenField)item.FindControl("hfExpressNo");
                                HiddenField hfCode = (HiddenField)item.FindControl("hfCode");
                                string boxNo = hfBoxNo.Value;
                                List<string> boxNoList = new List<string>();
                                // hfBoxNo may hold several box numbers separated by commas;
                                // "B1,B2" gives two lookups, and empty parts are skipped.
                                if (boxNo.Contains(","))
                                {
                                    boxNoList = boxNo.Split(',').ToList();
                                }
                                else
                                {
                                    boxNoList.Add(boxNo);
                                }
                                foreach(var boxItem in boxNoList)
                                {
                                    if(!string.IsNullOrEmpty(boxItem))
                                    {
                                        // Only a box whose TargetWarehouseId is null matches, and
                                        // the first one with that serial is used.
                                        var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxItem && p.TargetWarehouseId == null);
                                        if(box!=null)
                                        {
                                            string expressNo = hfExpressNo.Value;
                                            // The first two characters of hfCode are dropped, so
                                            // "XX123" becomes "123". A value shorter than two
                                            // characters throws, and the inner catch skips that
                                            // row.
                                            string code = hfCode.Value.Remove(0, 2);
                                            string weight = box.AbroadBoxWeight == null ? "0" : box.AbroadBoxWeight.Value.ToString();
                                            // A missing weight or dimension becomes "0", and each
                                            // present dimension uses "00.00", so 5.5 by 30 by
                                            // 12.25 gives "05.50*30.00*12.25".
                                            string length = (box.BoxLength == null ? "0" : box.BoxLength.Value.ToString("00.00")) + "*" + (box.BoxWidth == null ? "0" : box.BoxWidth.Value.ToString("00.00")) + "*" + (box.BoxHeight == null ? "0" : box.BoxHeight.Value.ToString("00.00"));
                                            StringBuilder script = new StringBuilder();
                                            script.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                                            // Text values are JavaScript-encoded, while weight and
                                            // length are built only from numbers.
                                            script.Append("PrintBox('" + HttpUtility.JavaScriptStringEncode(boxItem) + "','" + HttpUtility.JavaScriptStringEncode(expressNo) + "','" + HttpUtility.JavaScriptStringEncode(code) + "','" + weight + "','" + length + "');");
                                            script.Append("</script>");
                                            // A fresh Guid key for each call lets every PrintBox
                                            // script register; a repeated type and key would
                                            // register only once.
                                            ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), script.ToString());
                                        }
                                    }                                                                                                                                                                                          
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // After printing, the list is rebound to page 1 so it shows the updated data.
                BindData(1);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        /// <summary>
        /// Finds the claim by Id and stamps the current user and the server's local time as its
        /// printer, saving through the caller's context; when no claim matches, nothing changes.
        /// The body contains no await, so it runs to completion before the call returns and the
        /// returned task is already finished.
        /// </summary>
        public async Task UpdatePackageState(ErpEntities db, Guid packageId)
        {
            var claim = db.ClaimUnownedPackages.FirstOrDefault(p => p.Id == packageId);
            if (claim != null)
            {             
                claim.PrintedById = User.UserId;
                claim.PrintedByName = User.NativeName;
                claim.PrintedOn = DateTime.Now;                
                db.SaveChanges();
             }
        }
    }
}
