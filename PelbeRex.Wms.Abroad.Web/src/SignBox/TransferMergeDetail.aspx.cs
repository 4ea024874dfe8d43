/*
 * Shows the detail rows of one merge record and prints its label. BindDataList picks one of two
 * stored procedures depending on which query-string id is usable. It binds the first result table
 * and copies header values from the first row into hidden fields. Because those fields post back
 * with the form, the print handler can build its client script call from them without querying
 * again.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferMergeDetail : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnPrintMergeNO.Text = GetText("打印");
                ptTitle.Title = GetText("和包明细页面");

                if (!IsPostBack)
                {
                    BindDataList();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }


        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindDataList()
        {
            // A missing detailId binds nothing. A present but malformed one, or a detailIdOld
            // needed but invalid, makes Guid.Parse throw, which reaches the Page_Load handler.
            string detailId = Request["detailId"];
            string detailIdOld = Request["detailIdOld"];
            if (!string.IsNullOrEmpty(detailId))
            {
                string sqlProc = "dbo.GetTransferMergeDetailNew";
                Guid detailIdConvert = Guid.Parse(detailId);
                // An all-empty detailId switches both the id source and the procedure to the
                // detailIdOld variant.
                if (detailIdConvert == Guid.Empty)
                {
                    detailIdConvert = Guid.Parse(detailIdOld);
                    sqlProc = "dbo.GetTransferMergeDetail";
                }

                var ds = DB.GetDataSet(DB.DataBase.Run, sqlProc,
                     new SqlParameter("@detailId", detailIdConvert),
                     new SqlParameter("@Language", User.Language));

                var dt = ds.Tables[0];
                rptCollect.DataSource = dt;
                rptCollect.DataBind();

                if(dt.Rows.Count > 0)
                {
                    hfMergeNO.Value = dt.Rows[0]["MergeNO"].ToString();
                    hfWarehouseTel.Value = dt.Rows[0]["WarehouseTel"].ToString();
                    hfWareKnName.Value = dt.Rows[0]["TargetWarehouseKnName"].ToString();
                    hfWareGroup.Value = dt.Rows[0]["WareGroupCode"].ToString();
                    hfRecordId.Value = dt.Rows[0]["RecordId"].ToString();
                    // The printed count is the number of detail rows the procedure returned.
                    hfNum.Value = dt.Rows.Count.ToString();
                }
            }
        }


        /// <summary>
        /// 打印二维码
        /// </summary>
        protected void btnPrintMergeNO_Click(object sender, EventArgs e)
        {
            try
            {
                // hfMergeNO is filled only when the query returned rows, so an empty detail list
                // makes printing a silent no-op.
                if (!string.IsNullOrEmpty(hfMergeNO.Value))
                {
                    var sbJson = new StringBuilder();
                    sbJson.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                    // Every value is escaped with JavaScriptStringEncode because each is placed
                    // inside a single-quoted JavaScript string literal.
                    sbJson.Append($"PrintMergeNOLabel('{HttpUtility.JavaScriptStringEncode(hfMergeNO.Value)}','{HttpUtility.JavaScriptStringEncode(hfWarehouseTel.Value)}','{HttpUtility.JavaScriptStringEncode(hfWareKnName.Value)}','{HttpUtility.JavaScriptStringEncode(hfWareGroup.Value)}','{HttpUtility.JavaScriptStringEncode(hfNum.Value)}','{HttpUtility.JavaScriptStringEncode(User.NativeName)}');");
                    sbJson.Append("</script>");
                    // A fresh Guid key makes each registration distinct, so a repeated click
                    // registers its script again rather than being treated as a duplicate key.
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), sbJson.ToString());
                    msg.Show(GetText("打印成功"), MessageBox.Style.Successful);
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

    }
}
