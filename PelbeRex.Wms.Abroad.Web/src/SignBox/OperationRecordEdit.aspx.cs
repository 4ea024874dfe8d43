/*
 * Records a new operation instruction for a warehouse storage. On the first request it fills the
 * storage choices for the selected warehouse and the operation types from dictionary entries of
 * type 55. The save handler builds one LogisticsOperationRecord from the current selections, the
 * signed-in user, the server time and an address of the web server, then inserts it. Changing the
 * warehouse rebinds only the storage list.
 */
using System;
using System.Linq;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OperationRecordEdit : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Captions are set on every request, but the lists are bound only on the first GET, so
        /// postbacks keep the user's choices through view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            btnSave.Text = GetText("保存");
            pgTitle.Title = GetText("添加新指令");
            if (!IsPostBack)
            {
                BindStorage();
                BindOperationType();
            }
        }
        /// <summary>
        /// 查询分区
        /// </summary>
        private void BindStorage()
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // int.Parse throws if the warehouse list has no numeric selected value, and that
                // exception leaves this method unhandled.
                var _wareId = int.Parse(ddlWarehouse.SelectedValue);
                // Only storages of this warehouse with DeletionStateCode 0 are listed, in
                // SortOrder order.
                var list = db.Storages.Where(p => p.WarehouseId == _wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                this.rblStorage.DataSource = list;
                this.rblStorage.DataValueField = "StorageId";
                this.rblStorage.DataTextField = "StorageCode";
                this.rblStorage.DataBind();
                // When exactly one storage exists it is preselected, so saving works without a
                // click; with several, none is selected, SelectedValue is empty and the int.Parse
                // in btnSave_Click fails into its catch.
                if (list.Count() == 1)
                {
                    this.rblStorage.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 绑定操作类型
        /// </summary>
        private void BindOperationType()
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Items show CnName and post back Value, which btnSave_Click parses as a byte.
                var list = db.Base_Dictionary.Where(p => p.Type == 55).ToList();
                this.rblTypeId.DataSource = list;
                this.rblTypeId.DataTextField = "CnName";
                this.rblTypeId.DataValueField = "Value";
                this.rblTypeId.DataBind();
                // Preselects the item whose value is "1"; if no such item was bound, ASP.NET
                // throws when SelectedValue is set.
                this.rblTypeId.SelectedValue = ((byte)1).ToString();
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                AvoidRefresh();
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    //获取内网IP
                    System.Net.IPHostEntry ipHost = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    // Dns.GetHostName resolves the web server's own host, not the browser, and
                    // InterNetwork picks its first IPv4 address for the record's IP field.
                    string localIP = ipHost.AddressList.FirstOrDefault(o => o.AddressFamily.ToString().Equals("InterNetwork")).ToString();

                    // Each save gets a fresh Guid and the server's local time, so saving twice
                    // creates two distinct records.
                    var model = new Mellatec.Data.SqlClient.LogisticsOperationRecord
                    {
                        ID = Guid.NewGuid(),
                        WarehouseId = this.ddlWarehouse.SelectedWarehouseId,
                        StorageId = int.Parse(this.rblStorage.SelectedValue),
                        OperationOn = DateTime.Now,
                        OperationById = User.UserId,
                        OperationByName = User.NativeName,
                        OperationTypeId = byte.Parse(this.rblTypeId.SelectedValue),
                        BoxTypeId = byte.Parse(this.rblBoxTypeId.SelectedValue),
                        IP = localIP,
                        Remark = this.txtRemark.Text.Trim(),

                    };
                    db.LogisticsOperationRecords.AddObject(model);
                    // Success is reported only when SaveChanges reports affected rows; a parse,
                    // DNS or database failure is caught below and only its message is shown.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("下发指令成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                    }
                }
            }
            catch (Exception ex)
            {
                msg.Show(ex.Message);
            }
        }
        /// <summary>
        /// 改变仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinding replaces the storage items, dropping the previous choice, and
                // reapplies the single-storage preselection.
                BindStorage();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
