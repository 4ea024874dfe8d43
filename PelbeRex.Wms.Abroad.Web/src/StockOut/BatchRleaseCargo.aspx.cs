/*
 * Finds a customer's in-stock boxes in one warehouse and prepares them for release or freight
 * charging. btnQuery_Click resolves the customer from a box serial number, a customer code or
 * both. It loads the matching boxes into the ViewState-backed BoxList and binds rptBoxList. Each
 * row then shows either a verification-code box or, for an unpaid freight box, a checkbox and an
 * invoice link. Rows can be removed without losing codes typed into the others, and btnPiCut_Click
 * sends the checked boxes to the invoice page together. BindRptList and rptList_ItemDataBound fill
 * a second list of StockOutBox rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using System.Text;
using System.Web.UI.HtmlControls;
using Mellatec.Api;
using PelbeRex.Wms.Core;
using Mellatec.Utilities.Helpers;
using StockOutBox = Mellatec.Data.SqlClient.StockOutBox;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class BatchRleaseCargo : MemberPage
    {
        /// <summary>
        /// Kept in ViewState so the queried boxes survive postbacks, which means TransportBox must
        /// be serializable. It is set to an empty list on the first request and replaced by each
        /// query.
        /// </summary>
        public List<TransportBox> BoxList
        {
            get { return ViewState["BoxList"] as List<TransportBox>; }
            set { ViewState["BoxList"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // CheckRight is called with right 18, and btnCheck is enabled only for users who hold
            // that right.
            CheckRight(18);
            btnCheck.Enabled = User.HasRight(18);
            // Hidden at the start of every request. Page_Load runs before click handlers, so only
            // btnQuery_Click can show this button again within the same response.
            btnPiCut.Visible = false;
            if (!IsPostBack)
            {
                btnCheck.Visible = false;
                hfLanguage.Value = User.Language;
                BoxList = new List<TransportBox>();
                hyPrint.Visible = false;
            }
        }

        /// <summary>
        /// Opens a new ErpEntities context for each StockOutBox row and fills in the storage code
        /// and the freight type's CnName. A null id or an unmatched record leaves that label
        /// unchanged.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var stockOutBox = e.Item.DataItem as StockOutBox;
                var lblStorage = (Label)e.Item.FindControl("labStorage");
                var lblType = (Label)e.Item.FindControl("labType");
                var lblPayFreightOn = (Label)e.Item.FindControl("lblPayFreightOn");
                using (var erpEntities = new ErpEntities())
                {
                    if (stockOutBox.StorageId != null)
                    {
                        var storage = erpEntities.Storages.FirstOrDefault(p => p.StorageId == stockOutBox.StorageId);
                        if (storage != null)
                        {
                            lblStorage.Text = storage.StorageCode;
                        }
                    }
                    if (stockOutBox.TranationalFreightTypeId != null)
                    {
                        var useType = erpEntities.TransnationalFreightTypes.FirstOrDefault(p => p.ID == stockOutBox.TranationalFreightTypeId);
                        if (useType != null)
                        {
                            lblType.Text = useType.CnName;
                        }
                    }
                }
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
          
            try
            {
                // int.Parse throws if the selected warehouse value is not a number; every
                // exception here ends up as a message in msg.
                int wareId = int.Parse(UserWarehousesDropDownList.SelectedValue);
                if (string.IsNullOrEmpty(txtCode.Text.Trim())&& string.IsNullOrEmpty(txtBoxserialNo.Text.Trim()))
                {
                    throw new Exception("请输入客户代号或箱子号查出客户名下在库的箱子");
                }
                string code= string.Empty;
                using (var erpEntities=new ErpEntities())
                {
                    // A box number is resolved first, to the customer of a non-deleted box
                    // (DeletionStateCode 0). If a code is also typed, it must match: a box owned
                    // by customer A with B typed is rejected. With no box number, the typed code
                    // is used alone.
                    if (!string.IsNullOrEmpty(txtBoxserialNo.Text.Trim()))
                    {
                        string boxserialNo = txtBoxserialNo.Text.Trim();
                        var stockOutBox = erpEntities.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo&&p.DeletionStateCode==0);
                        if (stockOutBox==null)
                        {
                            throw new Exception("未找到箱子信息");
                        }
                        code = stockOutBox.CustomerCode;
                    }
                    if (!string.IsNullOrEmpty(txtCode.Text.Trim()))
                    {
                        string txtCodenew = txtCode.Text.Trim();
                        if (!string.IsNullOrEmpty(code))
                        {
                            if (code != txtCodenew)
                            {
                                throw new Exception("输入的箱子号和客户代号不是同一个客户的");
                            }
                        }
                        else
                        {
                            code = txtCode.Text.Trim();
                        }
                    }

                    // Keeps boxes in the chosen warehouse, for that customer and with
                    // InStockStatusId 10, ordered by serial number; IsNeedPayFreight becomes
                    // IsInvoices. BoxList is replaced before the count check, so an empty result
                    // also clears it.
                    BoxList = erpEntities.StockOutBoxes.Where(a => a.WarehouseId == wareId && a.CustomerCode == code && a.InStockStatusId == 10).OrderBy(a => a.BoxSerialNo)
                          .Select(a => new TransportBox
                          {
                              Serail = a.BoxSerialNo,
                              BoxId = a.BoxId,
                              PayFreightOn = a.PayFreightOn,
                              IsInvoices = a.IsNeedPayFreight
                          }).ToList();

                    if (BoxList.Count > 0)
                    {
                        // The batch charge button appears only when at least one box needs freight
                        // and has no PayFreightOn date.
                        var myEmp = BoxList.FirstOrDefault(p => p.IsInvoices == true && p.PayFreightOn == null);
                        if (myEmp!=null)
                        {
                            btnPiCut.Visible = true;
                        }
                        else
                        {
                            btnPiCut.Visible = false;
                        }
                        rptBoxList.DataSource = BoxList;
                        rptBoxList.DataBind();
                        btnCheck.Visible = true;
                    }
                    else
                    {
                        throw new Exception("没有找到箱子");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptBoxList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var tbcCode = (TextBox)e.Item.FindControl("txtVerificationCode");
                var cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                var litSort = (Literal)e.Item.FindControl("litSort");
                var transportBox = e.Item.DataItem as TransportBox;
                // Row numbers start at 1, from the zero-based ItemIndex.
                litSort.Text = (e.Item.ItemIndex + 1).ToString();
                var lblShouYiMian = (HtmlAnchor)e.Item.FindControl("hfWait");
                // A box that needs freight and has no payment date gets a checkbox for btnPiCut
                // and a link to the invoice page for that box alone, while the code box is hidden.
                // The early return stops the defaults below from undoing this.
                if (transportBox.IsInvoices)
                {
                    if (!transportBox.PayFreightOn.HasValue)
                    {
                        tbcCode.Visible = false;      
                        lblShouYiMian.Visible = true;
                        cbItem.Visible = true;
                        lblShouYiMian.HRef = "../SignBox/CustomerInvoices.aspx?ids=" + transportBox.BoxId.ToString();
                        return;
                    }
                }
                  tbcCode.Visible = true;
                  cbItem.Visible = false;
                  lblShouYiMian.Visible = false;
            }
        }

        /// <summary>
        /// Writes the ids to hfBoxIds with a trailing comma, so ids 5 and 7 give "5,7,"; an empty
        /// list gives an empty string. The list must not be null.
        /// </summary>
        public void BindRptList(List<StockOutBox> list)
        {
            StringBuilder strb = new StringBuilder();
            if (list.Count() > 0)
            {
                foreach (var item in list)
                {
                    strb.Append(item.BoxId.ToString() + ",");
                }
                hfBoxIds.Value = strb.ToString();
            }
            else
            {
                hfBoxIds.Value = "";
            }
            rptList.DataSource = list;
            rptList.DataBind();
        }

        protected void rptBoxList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                switch (e.CommandName)
                {
                    case "remove":
                        long boxId = long.Parse(e.CommandArgument.ToString());
                        if (BoxList.Count() > 0)
                        {
                            // Before rebinding, copies the text typed in every other row onto its
                            // BoxList entry, so those entries carry the current codes when the
                            // rows are rebuilt from BoxList.
                            foreach (RepeaterItem item in rptBoxList.Items)
                            {
                                HiddenField hfBoxId = ((HiddenField)item.FindControl("hfBoxId"));
                                TextBox txtVerificationCode = ((TextBox)item.FindControl("txtVerificationCode"));
                                long boxid = long.Parse(hfBoxId.Value);
                                if (boxid != boxId)
                                {
                                    var transportBox = BoxList.FirstOrDefault(p => p.BoxId == boxid);
                                    if (transportBox!=null)
                                    {
                                        transportBox.VerificationCode = txtVerificationCode.Text.Trim();
                                    }
                                }
                            }
                            // An id that is not in BoxList changes nothing and causes no rebind.
                            var myDelete = BoxList.FirstOrDefault(p => p.BoxId == boxId);
                            if (myDelete!=null)
                            {
                                BoxList.Remove(myDelete);
                                rptBoxList.DataSource = BoxList;
                                rptBoxList.DataBind();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnPiCut_Click(object sender, EventArgs e)
        {
            try
            {
                using (var erpEntities=new ErpEntities())
                {
                    StringBuilder sbBoxIds = new StringBuilder();
                    int myCount = 0;
                    // Only checked rows are used. Each checked id must still exist in
                    // StockOutBoxes or the whole action stops with a message, and the ids are
                    // joined with a trailing comma, as in "5,7,".
                    foreach (RepeaterItem item in rptBoxList.Items)
                    {
                        HiddenField hfBoxId = (HiddenField)item.FindControl("hfBoxId");
                        HtmlInputCheckBox cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                        if (cbItem.Checked)
                        {
                            var boxId = long.Parse(hfBoxId.Value);
                            var stockOutBox = erpEntities.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                            if (stockOutBox != null)
                            {
                                sbBoxIds.Append(stockOutBox.BoxId.ToString() + ",");
                            }
                            else
                            {
                                throw new Exception("未找到箱子信息");
                            }
                            myCount++;
                        }
                    }
                    // myCount counts the checked rows; with none checked, the user gets a message
                    // instead of a redirect with no ids.
                    if (myCount<=0)
                    {
                        throw new Exception("请勾选需要扣费的箱子");
                    }
                    // Passing false lets the request finish without a ThreadAbortException inside
                    // the try block.
                    Response.Redirect("../SignBox/CustomerInvoices.aspx?ids=" + sbBoxIds.ToString(), false);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
