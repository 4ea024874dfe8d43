/*
 * Shows one claim for an unowned package, named by the Id query string, and lets a user with the
 * right permission approve or reject it. On the first load Page_Load checks rights and calls
 * BindData. BindData reads three tables from ClaimUnownedPackagesDal.GetList: the claim's fields,
 * its pictures and its audit history. It keeps the claim status in StateID, which survives
 * postbacks in view state. Both button handlers build a key/value string and pass it to
 * BindDataVerify, which rebinds the page so the status and buttons match the stored result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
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
    /// 无主包裹详情
    /// </summary>

    public partial class ClaimUnownedPackagesDetail : MemberPage
    {
        /// <summary>
        /// Status of the package bound on this page, kept in view state across postbacks.
        /// </summary>
        private int StateID
        {
            // Falls back to 1 when nothing has been stored yet, so a page that never bound a row
            // is treated as status 1.
            get { return ViewState["StateID"] == null ? 1 : (int)ViewState["StateID"]; }
            set { ViewState["StateID"] = value; }
        }

        #region 事件
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                pgTitle.Title = GetText("无主包裹详情");
                base.CheckRight((int)RoleRight.无主包裹详情);

                // These right checks only hide buttons; BindData may hide both again afterwards,
                // depending on the claim status.
                if (!User.HasRight((int)RoleRight.无主包裹申领))
                {
                    btnApproved.Visible = false;
                }
                if (!User.HasRight((int)RoleRight.无主包裹申请驳回))
                {
                    btnApprovedRejection.Visible = false;
                }

                // Without an Id nothing is bound and the labels stay empty.
                if (Request.QueryString["Id"] != null)
                {
                    BindData(Request.QueryString["Id"].ToString());
                }
            }
        }
        #endregion

        #region 数据绑定和查询
        private void BindData(string id)
        {
            int RowCount = 0;
            // The filter starts with "1;" and gets the Id condition appended. GetList is asked for
            // page 1 with page size 1, so table 0 holds at most one claim row.
            string QueryValue = "1;";
            QueryValue += CommDataDealResult.SearchSplicingForSting("ClaimUnownedPackagesId", id, 1);            
            try
            {
                DataSet ds = new DataSet();
                ds = ClaimUnownedPackagesDal.GetList(1, 1, QueryValue, "");
                if (ds != null)
                {
                    if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {                      
                        LabCustomerName.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                        LaCustomerCode.Text = ds.Tables[0].Rows[0]["CustomerCode"].ToString();
                        LabExpressNo.Text = ds.Tables[0].Rows[0]["ExpressNo"].ToString();
                        // StatuId is parsed from its string form; a non-numeric value throws and
                        // is reported by the catch below.
                        StateID = int.Parse(ds.Tables[0].Rows[0]["StatuId"].ToString());
                        LaBoxName.Text = ds.Tables[0].Rows[0]["BoxSerialNo"].ToString();
                        labState.Text = ds.Tables[0].Rows[0]["StatuName"].ToString();
                        labPackName.Text = ds.Tables[0].Rows[0]["PackageName"].ToString();                                                    
                        labCreateTime.Text = ds.Tables[0].Rows[0]["CreatedOn"].ToString();
                        txtRemark.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
                        // Both audit buttons stay visible only while the status is 1; any other
                        // status hides them whatever the user's rights.
                        if (StateID != 1)
                        {
                            btnApproved.Visible = false;
                            btnApprovedRejection.Visible = false;
                        }
                    }
                    // Table 1 holds picture rows, which become PackageId/PicOssPath pairs written
                    // as one JSON array into txtPic; two rows give an array of two objects.
                    if (ds.Tables[1] != null && ds.Tables[1].Rows.Count > 0)
                    {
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
                  
                    // Table 2 is the audit history, and the repeater is bound only when it has
                    // rows.
                    if (ds.Tables[2] != null && ds.Tables[2].Rows.Count > 0)
                    {
                        rptAudit.DataSource = ds.Tables[2];
                        rptAudit.DataBind();
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void BindDataVerify(string QueryValue)
        {
            // Sends the Id and the encoded values to the data layer, then calls BindData again so
            // StateID and the buttons reflect the stored status before the returned message is
            // shown.
            var response = ClaimUnownedPackagesDal.OperActionClaimUnownedPackagesVerify(Request.QueryString["Id"].ToString(), QueryValue);
            BindData(Request.QueryString["Id"]);
            this.msg.Show(response.Msg);
        }

        #endregion

        protected void btnApproved_Click(object sender, EventArgs e)
        {
            // After a leading "1||", Key||Value pairs are joined by "|;|": AuditStatusId 2, the
            // current user's id and native name, and the trimmed remark. For the remark "ok" the
            // string ends in "|;|Remark||ok||".
            string QueryValue = "1||" + "AuditStatusId" + "||" + 2 + "|;|" + "OperUserID" + "||" + User.UserId.ToString() + "|;|" + "OperUserName" + "||" + User.NativeName + "|;|" + "Remark" + "||" + txtRemark.Text.Trim() + "||"; ;
            BindDataVerify(QueryValue);
        }

        protected void btnApprovedRejection_Click(object sender, EventArgs e)
        {
            string QueryValue = string.Empty;
            // Reads StateID from this page's view state, so the choice depends on the package
            // bound on this page.
            if (StateID == 1)
            {
                // From status 1, rejection sends AuditStatusId 3 with the same operator and remark
                // fields.
                QueryValue = "1||" + "AuditStatusId" + "||" + 3 + "|;|" + "OperUserID" + "||" + User.UserId.ToString() + "|;|" + "OperUserName" + "||" + User.NativeName + "|;|" + "Remark" + "||" + txtRemark.Text.Trim() + "||"; ;
            }
            else
            {
                // From any other status the same button sends AuditStatusId 1 instead.
                QueryValue = "1||" + "AuditStatusId" + "||" + 1 + "|;|" + "OperUserID" + "||" + User.UserId.ToString() + "|;|" + "OperUserName" + "||" + User.NativeName + "|;|" + "Remark" + "||" + txtRemark.Text.Trim() + "||"; ;
            }
            BindDataVerify(QueryValue);
        }
    }
}
