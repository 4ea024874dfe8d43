/*
 * Lets a user with the finance-shipping right scan a serial number and see what it matches: a live
 * stock-out box with no target warehouse, and any live stock-out notice with the same serial.
 * Matched boxes are added to a list that ViewState carries across postbacks. The list holds boxes
 * of one customer at a time, and a box of another customer starts a new list. The listed box ids
 * go into a hidden field and the print link is shown. Each box row is completed with its storage
 * code, freight type name and transfer stock-out time as the repeater binds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.WebControls;
using System.Data.SqlClient;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class ReleaseCargo : MemberPage
    {
        /// <summary>
        /// Null until Page_Load sets an empty list on the first request; the getter returns the
        /// instance held in ViewState, so Add on the returned list changes the stored list.
        /// </summary>
        public List<Mellatec.Data.SqlClient.StockOutBox> BoxList
        {
            get { return (List<Mellatec.Data.SqlClient.StockOutBox>)ViewState["BoxList"]; }
            set { ViewState["BoxList"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, so focus returns to the scan box and the button text is set
            // again after each scan.
            txtBoxSerialNo.Focus();
            btnCheck.Text = GetText("海外放货");
             CheckRight(RightEnumType.IsFinanceShipping);
            btnCheck.Enabled = User.HasRight(RightEnumType.IsFinanceShipping);
            // The empty list is created only on the first request; creating it on postbacks would
            // wipe the boxes scanned so far.
            if (!this.IsPostBack)
            {
                hyPrint.Visible = false;
                hfLanguage.Value = User.Language;
                BoxList = new List<StockOutBox>();
            }
        }
        /// <summary>
        /// Box handling runs before the notice lookup, so when both match, the notice repeater is
        /// the one left visible. Trace: with list [A] for customer C1, scanning B of C1 gives [A,
        /// B], scanning A again leaves it unchanged, and scanning D of C2 gives [D].
        /// </summary>
        private void BindTranBox(string box_serial_no)
        {
            // Hidden first and shown again whenever the list holds a box, which also happens when
            // the scan matched nothing but earlier boxes are still listed.
            hyPrint.Visible = false;
            using (ErpEntities entities = new ErpEntities())
            {
                //1.有这个箱子，并且这个箱子的目的仓库是空时候从storage取
                Mellatec.Data.SqlClient.StockOutBox box = entities.StockOutBoxes.Where(p => p.BoxSerialNo == box_serial_no && p.DeletionStateCode == (int)DeletionStateCode.正常使用 && !p.TargetWarehouseId.HasValue).FirstOrDefault();
                if (box != null)
                {
                    //查询集运箱中的单号是否相同
                    if (BoxList.Count > 0)
                    {
                        var model = BoxList.FirstOrDefault();
                        if (model.CustomerCode == box.CustomerCode)
                        {
                            //并且先判断下是否有这个值了，没有就插入进去
                            if (!BoxList.Any(p => p.BoxId == box.BoxId))
                            {
                                BoxList.Add(box);
                            }
                        }
                        else
                        {
                            // A box of a different customer replaces the whole list, so customers
                            // are never mixed in it.
                            BoxList = new List<StockOutBox>();
                            BoxList.Add(box);
                        }
                    }
                    else
                    {
                        BoxList.Add(box);
                    }
                }
                if (BoxList.Count > 0)
                {
                    // Ids are joined with a trailing comma: boxes 12 and 15 give "12,15,".
                    var boxId = new System.Text.StringBuilder();
                    foreach (var item in BoxList)
                    {
                        boxId.Append(item.BoxId.ToString() + ",");

                    }
                    hfBoxIds.Value = boxId.ToString();
                    hyPrint.Visible = true;
                    rptList.DataSource = BoxList;
                    rptList.DataBind();
                    rptList.Visible = true;
                    rptNotice.Visible = false;
                }
                // Looked up by the scanned serial whether or not a box matched; any notice found
                // switches the view from the box list to the notices.
                List<Mellatec.Data.SqlClient.StockOutNotice> Notices = entities.StockOutNotices
                    .Where(p => p.SerialNo == box_serial_no && p.DeletionStateCode == (int)DeletionStateCode.正常使用)
                    .ToList();
                if (Notices.Count() > 0)
                {
                    rptNotice.DataSource = Notices;
                    rptNotice.DataBind();
                    rptNotice.Visible = true;
                    rptList.Visible = false;
                }
            }
        }
        /// <summary>
        /// The scan button: the scanned serial number is looked up as a box and as a notice.
        /// </summary>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed so stray spaces do not stop the exact-match lookup; any error is shown
                // in the message box instead of failing the page.
                BindTranBox(txtBoxSerialNo.Text.Trim());
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Formats a link that opens in a new window: GetBuildStr("Print", "p.aspx") gives &lt;a
        /// href="p.aspx"  target="_blank"&gt;Print&lt;/a&gt;.
        /// </summary>
        private string GetBuildStr(string _text, string _action)
        {
            string _aTarget = "<a href=\"{0}\"  target=\"_blank\">{1}</a>";
            return string.Format(_aTarget, _action, _text);
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no box, so only data rows are filled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {

                var _item = e.Item.DataItem as Mellatec.Data.SqlClient.StockOutBox;
                var _labStorage = (Label)e.Item.FindControl("labStorage");
                var _labType = (Label)e.Item.FindControl("labType");
                var lblPayFreightOn= (Label)e.Item.FindControl("lblPayFreightOn");
                // A new context is opened for each row, and a lookup that finds nothing leaves its
                // label unchanged.
                using (ErpEntities entities = new ErpEntities())
                {
                    if (_item.StorageId != null)
                    {
                        Storage storage = entities.Storages.Where(p => p.StorageId == _item.StorageId.Value).FirstOrDefault();
                        if (storage != null)
                        {
                            _labStorage.Text = storage.StorageCode;
                        }
                    }

                    
                    if (_item.CollectUniqueId != null)
                    {
                        Mellatec.Data.SqlClient.StockOutCollectBox collect = entities.StockOutCollectBoxes.Where(p => p.UniqueId == _item.CollectUniqueId.Value).FirstOrDefault();
                        if (collect != null)
                        {
                            // The freight type comes from the collect box that the box belongs to,
                            // not from the box itself.
                            TransnationalFreightType type = entities.TransnationalFreightTypes.Where(p => p.ID == collect.TranationalFreightTypeId).FirstOrDefault();
                            if (type != null)
                            {
                                _labType.Text = type.CnName;
                            }
                        }
                    }

                    // Only boxes whose freight calculation type is Transfer show a stock-out time,
                    // taken from the first transfer detail row for the box.
                    if (_item.CalculateFreightTypeId == (int)PelbeRex.Data.Common.Enums.CalculateFreightType.Transfer)
                    {
                        TransferBoxDetail detail = entities.TransferBoxDetails.FirstOrDefault(p => p.BoxId == _item.BoxId);
                        if (detail != null)
                            lblPayFreightOn.Text = detail.StockOutOn.ToString();
                    }

                }
            }
        }
       
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting warehouse id 26 hides the verification code box; any other selection shows
            // it.
            if (ddlWarehouse.SelectedWarehouseId == 26)
            {
                txtVerificationCode.Visible = false;
            }
            else
                txtVerificationCode.Visible = true;
        }
    }
}
