/*
 * Keeps a list in ViewState of collected bundles (TypeId 1) and transfer-warehouse boxes (TypeId
 * 2), shows it in rptBoxList and handles the repeater's delete command. Removing a type 1 entry
 * clears the sign-in fields on its StockOutCollect2ReceiveRecords row. Removing a type 2 entry
 * deletes its AbroadTransferBoxRecords row unless the target warehouse has already signed it. The
 * menu right is checked on every request, and the list is created on the first request only.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Collections.Generic;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Messages;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;
// The page's menu right is one of the site's right codes.
using MenuItem = PelbeRex.Wms.Abroad.Web.Privileges.Right;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class ConfirmCollectBox : MemberPage
    {
        protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected System.Web.UI.WebControls.TextBox txtCollectSerialNo;
        protected System.Web.UI.WebControls.Button btnSerach;
        protected System.Web.UI.WebControls.Label labCount;
        protected System.Web.UI.WebControls.Repeater rptBoxList;

        protected void Page_Load(object sender, EventArgs e)
        {

            // The right is checked on postbacks too, before any list handling.
            base.CheckRight(MenuItem.ConfirmCollectBox);
            if (!this.IsPostBack)
            {
                this.ConfirmCollectBoxList = new List<ConfirmCollectBoxNew>();
                this.txtCollectSerialNo.Focus();
            }
        }

        /// <summary>
        /// Marked Serializable because instances are stored in ViewState through
        /// ConfirmCollectBoxList.
        /// </summary>
        [Serializable]
        public class ConfirmCollectBoxNew
        {
            public string SerialNo { get; set; }
            public string CtwOrderNo { get; set; }
            public DateTime CreatedOn { get; set; }
            public Guid CollectUniqueId { get; set; }
            public Guid? CheckUniqueId { get; set; }
            public Guid? RecordId { get; set; }
            public decimal Weight { get; set; }
            public decimal Volume { get; set; }
            public byte FreightTypeId { get; set; }
            public string FreightType { get; set; }
            public string WarehouseName { get; set; }
            public int WarehouseId { get; set; }
            //（1	海外集包	2	中转仓库箱子）
            public Byte TypeId { get; set; }

        }

        /// <summary>
        /// Null until Page_Load assigns an empty list on the first request; later requests read it
        /// back from ViewState.
        /// </summary>
        private List<ConfirmCollectBoxNew> ConfirmCollectBoxList
        {
            get { return (List<ConfirmCollectBoxNew>)ViewState["ConfirmCollectBoxList"]; }
            set { ViewState["ConfirmCollectBoxList"] = value; }
        }
        /// <summary>
        /// labCount is reset to "0" and then set to the list count, so it always shows the current
        /// number of entries.
        /// </summary>
        private void BindRptList()
        {
            this.rptBoxList.DataSource = this.ConfirmCollectBoxList;
            this.rptBoxList.DataBind();
            this.labCount.Text = "0";
            if (this.ConfirmCollectBoxList.Count() > 0)
            {
                this.labCount.Text = this.ConfirmCollectBoxList.Count().ToString();
            }
        }

        /// <summary>
        /// CommandArgument must parse as a Guid, or Guid.Parse throws before the command name is
        /// checked. The id finds the list entry by CollectUniqueId and is also the key for the
        /// database record.
        /// </summary>
        protected void rptBoxList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            Guid id = Guid.Parse(e.CommandArgument.ToString());
            if (e.CommandName == "delete")
            {
                using (var ctx = new ErpEntities())
                {
                    var model = this.ConfirmCollectBoxList.FirstOrDefault(p => p.CollectUniqueId == id);
                    if (model != null)
                    {
                        if (model.TypeId == 1)
                        {
                            var table = ctx.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == id);

                            if (table != null)
                            {
                                // A bundle that was never signed in cannot be undone, so this
                                // throws and nothing changes.
                                if (!table.SignInOn.HasValue) {
                                    throw new Exception("该集包未操作签收");
                                }
                                // Setting the sign-in time, user, name and storage back to null
                                // undoes the sign-in.
                                table.SignInOn = default(Nullable<DateTime>);
                                table.SignInById = default(Nullable<long>);
                                table.SignByName = default(string);
                                table.StorageId = default(Nullable<long>);
                            }
                            else
                            {
                                throw new Exception("未找到集包收货记录");
                            }
                        } else //2	中转仓库箱子
                        {
                            var table = ctx.AbroadTransferBoxRecords.FirstOrDefault(p => p.UniqueId == id);
                            if (table != null)
                            {
                                // A box already signed at the target warehouse cannot be removed.
                                if (table.TargetSignInOn.HasValue)
                                {
                                    throw new Exception("该箱子已经再中转目标仓签收了，请勿移除");
                                }
                                ctx.AbroadTransferBoxRecords.DeleteObject(table);

                            }
                         }
                        // The entry leaves the list whatever the save result is, but the repeater
                        // is rebound only when SaveChanges writes rows.
                        this.ConfirmCollectBoxList.Remove(model);
                        if (ctx.SaveChanges() > 0)
                        {
                            this.BindRptList();
                            this.msg.Show("移除成功");
                        }
                        else
                        {
                            this.msg.Show("移除失败");
                        }

                    }
                }
            }
        }
    }
}
