/*
 * Exports to Excel the boxes for a chosen warehouse, freight type, time window and set of box
 * types. Page load checks the right and, on first load, sets a default window covering the last
 * five hours and fills the box-type checkboxes from the dictionary. The export button reads all
 * inputs, joins the ticked types into a comma string and hands them to
 * CreateAbroadReceiveFreightBoxToExcel. Any error raised while reading inputs or exporting is
 * shown through msg.
 */
using PelbeRex.Wms.Core;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Services;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using System.Text;
// The deletion state the box types are filtered by (NoDeleted).
using DeletionStateCode = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 全球海外签收导出箱子列表
    /// </summary>
    public partial class AbroadBoxToExcel : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ptTitle.Title = GetText("导出签收日期的箱子列表");
            btnToExcel.Text = GetText("导出");
            // Runs on every request, postbacks included, before any control is bound.
            CheckRight(5);
            if (!IsPostBack)
            {
                this.dtFromTime.DateTime = DateTime.Now.AddHours(-5);
                this.dtToTime.DateTime = DateTime.Now;
                BindBoxType();
            }
        }
        /// <summary>
        /// 绑定箱子类型
        /// </summary>
        private void BindBoxType()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Lists only dictionary entries of type 64 that are not deleted, excluding value
                // 3. Each checkbox shows CnName and carries Value.
                var list = db.Base_Dictionary.Where(p => p.Type == 64 && p.DeletionStateCode == (Int16)DeletionStateCode.NoDeleted && p.Value != 3).ToList();
                this.cbTypeId.DataSource = list;
                this.cbTypeId.DataTextField = "CnName";
                this.cbTypeId.DataValueField = "Value";
                this.cbTypeId.DataBind();
                // Ticks the entry whose value is 1 by default.
                cbTypeId.SelectedValue = "1";
            }
        }
        private string GetTypeListString(CheckBoxList cb)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < cb.Items.Count; i++)
            {
                ListItem card = cb.Items[i];
                if (card.Selected == true)
                    sb.Append(card.Value + ",");
            }
            // Selected values are joined with a trailing comma, which is then cut at the last
            // comma. For example, ticking 1 and 2 builds "1,2," and returns "1,2".
            string values = sb.ToString();
            if (!string.IsNullOrEmpty(values))
                return values.Substring(0, values.LastIndexOf(',')).Trim();
            // With nothing ticked the string is empty, so the export stops with this error.
            throw new Exception("请选中类型");
        }

        protected void btnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                int warehouseId = ddlWare.SelectedWarehouseId;
                byte costTypeId = rblFreightType.SelectedId;
                // Reading .Value throws when a date box is empty, and the catch below shows that
                // error.
                DateTime dateTimeFrom = this.dtFromTime.DateTime.Value;
                DateTime dateTimeTo = this.dtToTime.DateTime.Value;
                string values = this.GetTypeListString(cbTypeId);

                CreateAbroadReceiveFreightBoxToExcel c = new CreateAbroadReceiveFreightBoxToExcel();
                c.CreateAbroadReceiveBoxToExcel(warehouseId, costTypeId, dateTimeFrom, dateTimeTo, values);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }

    }
}
