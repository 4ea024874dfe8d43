/*
 * Runs the abroad sign-in of collect boxes at one of the user's warehouses, in two steps. Each 检查
 * click looks up a scanned box serial number, refuses it if it is unknown, already signed or
 * already listed, and appends it to a list kept in ViewState. The repeater shows that list with
 * editable weight, volume and remark. 保存 then reads the repeater rows, reloads each box, stamps
 * the current user and time on it and writes every row in a single SaveChanges call. The warehouse
 * dropdown is checked on every request, and both steps use its current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 海外集包签收
    /// </summary>
    public partial class SignForCollectBox : Mellatec.Web.UI.Pages.MemberPage
    {
        protected Mellatec.Web.UI.WebControls.MessageBox msg;
        protected Mellatec.Web.UI.WebControls.PageTitle title;
        protected Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected Mellatec.Web.UI.WebControls.Button btnCheck;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl express;
        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected global::System.Web.UI.WebControls.Button btSaveInfo_Click;

        /// <summary>
        /// Runs on every request: the labels are set each time, while the empty list and hidden
        /// panel are set only on first load, so postbacks keep the ViewState list.
        /// </summary>
        protected void Page_Load( object sender, EventArgs e )
        {
            try
            {
                btSaveInfo_Click.Text = GetText ( "保存" );
                btnCheck.Text = GetText ( "检查" );
                title.Title = GetText ( "海外集包签收" );//页面标题
                if ( !IsPostBack )
                {
                    express.Visible = false;
                    StoreBoxes = new List<StockOutCollectBox>();
                  
                }
                // This call sits outside the first-load branch, so on every postback the current
                // selection goes through PublicMethod.CheckWarehouse before any button handler
                // runs.
                checkWare();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
        private void checkWare()
        {
            //获取仓库ID
            int wareId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse ( wareId );
        }
        /// <summary>
        /// 检查
        /// </summary>
        private void CheckBox(string boxSerialNo)
        {
            //获取仓库ID
            int wareId = ddlWarehouse.SelectedWarehouseId;
            // Adds one box to the sign-in list and rebinds the repeater. The lookup matches the
            // serial number only among non-deleted boxes whose target is the selected warehouse,
            // so a box sent to another warehouse counts as not found.
            using (ErpEntities context = new ErpEntities())
            {
                StockOutCollectBox sock = new StockOutCollectBox();
                //判断箱子号在表中是否存在  并且发往WareHouseId的目标仓库(是否已保存，没保存的不在缓存表中)
                CollectBox box = context.CollectBoxes.FirstOrDefault(p => p.CollectSerialNo == boxSerialNo && p.TargetWarehouseId == wareId
                                                                && p.DeletionStateCode == (int)DeletionStateCode.NormalCode);
                if (box == null)
                {
                    throw new Exception("此箱子流水号不存在，请检查数据正确性");
                }
                // Any one of the three sign-in fields being set counts as signed, so a partly
                // filled record is refused as well.
                if (box.AbroadSignInById.HasValue || box.AbroadSignInOn.HasValue || !string.IsNullOrEmpty(box.AbroadSignInByName))
                {
                    throw new Exception(string.Format("此箱子已在{0} 被{1}签收", box.AbroadSignInOn, box.AbroadSignInByName));
                }
                sock.CTWOrderNo = box.CTWOrderNo;
                sock.CollectSerialNo = box.CollectSerialNo;
                sock.CreatedOn = box.CreatedOn;
                sock.TotalWeight = box.TotalWeight;
                sock.TotalVolume = box.TotalVolume;
                // Sign weight and volume start at the recorded totals; e.g. a box stored with
                // TotalWeight 12.5 shows 12.5 in its row until the user types another value.
                sock.AbroadSignWeight = box.TotalWeight;
                sock.AbroadSignVolume = box.TotalVolume;
                sock.TargetWarehouseId = wareId;
                sock.StockOutOn = box.StockOutOn;
                sock.BoxCost = box.BoxCost;
                sock.CurrencyCode = box.CurrencyCode;
                //保存
                if (StoreBoxes != null)
                {
                    // Duplicates are judged by serial number and warehouse together. A repeat scan
                    // throws here, before the row copy and rebind below, so the repeater keeps the
                    // values just posted.
                    var sames = StoreBoxes.Where(a => a.CollectSerialNo == boxSerialNo && a.TargetWarehouseId == wareId);
                    if (sames.Count() == 0)
                    {
                        StoreBoxes.Add(sock);
                    }
                    else
                    {
                        throw new Exception("已经在签收列表中。");
                    }
                }
                else
                {
                    StoreBoxes.Add(sock);
                }
                // Copies what the user typed into the existing rows back onto the listed entries
                // before rebinding, because DataBind rebuilds the rows from StoreBoxes and would
                // otherwise reset them. The new box has no row yet and keeps its defaults. E.g. a
                // row showing 12.5 that was changed to 12.8 stores 12.8 here. An empty box leaves
                // the value unchanged, and text that is not a number makes decimal.Parse throw.
                foreach (RepeaterItem item in rptList.Items)
                {
                    Literal boxNo = (Literal)item.FindControl("litBoxSerialNo");
                    TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                    TextBox txtVolume = (TextBox)item.FindControl("txtVolume");
                    TextBox txtInfo = (TextBox)item.FindControl("txtRemark");

                    string boxNo1 = boxNo.Text;
                    StockOutCollectBox pack = StoreBoxes.FirstOrDefault(o => o.TargetWarehouseId == wareId && o.CollectSerialNo == boxNo1);

                    if (pack != null)
                    {
                        if (!string.IsNullOrEmpty(txtWeight.Text))
                        {
                            pack.AbroadSignWeight =decimal.Parse ( txtWeight.Text.Trim ( ) );
                        }
                        if (!string.IsNullOrEmpty(txtVolume.Text))
                        {
                            pack.AbroadSignVolume = decimal.Parse ( txtVolume.Text.Trim ( ) );
                        }
                        pack.Remark = txtInfo.Text.Trim();
                    }
                }
                rptList.DataSource = StoreBoxes;
                rptList.DataBind();
                express.Visible = true;
            }
        }
        protected void btnCheck_Click( object sender, EventArgs e )
        {
            try
            {
                // Empty input is answered with a message rather than an exception. After a
                // successful check the box is cleared and focused so the next serial number can be
                // scanned straight in.
                string expressNo = txtBoxSerialNo.Text.Trim();
                if ( string.IsNullOrEmpty ( expressNo ) )
                {
                    msg.Show ( "箱子号不能为空" );
                    return;
                }
                CheckBox ( expressNo );
                txtBoxSerialNo.Text = "";
                txtBoxSerialNo.Focus ();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }
        /// <summary>
        /// 签收列表
        /// </summary>
        private List<StockOutCollectBox> StoreBoxes
        {
            //从视图状态获取缓存的数据
            get { return ( List<StockOutCollectBox> ) ViewState[ "StoreBoxes" ]; }
            //设置缓存的数据
            set { ViewState[ "StoreBoxes" ] = value; }
        }
        protected void btSaveInfo_Click_Click( object sender, EventArgs e )
        {
            try
            {
                SavePackages ();
            }
            catch ( Exception ex )
            {
                msg.ShowException ( ex );
            }
        }

        /// <summary>
        /// Signs the listed collect boxes in at the selected warehouse (the save that 保存 runs): each row's box, sent to
        /// that warehouse, is stamped as signed in abroad by the user, with the weight, volume and remark typed in its row.
        /// A box missing or signed in already stops the batch before anything is saved, as the check refuses it.
        /// </summary>
        private void SavePackages()
        {
            AvoidRefresh();
            // The warehouse is read again at save time, so rows are matched against the current
            // dropdown selection, not the one used when they were checked.
            int wareId = ddlWarehouse.SelectedWarehouseId;
            using (ErpEntities context = new ErpEntities())
            {
                // The repeater rows, not StoreBoxes, drive the save. Each row's serial number is
                // reloaded and checked again, because the record may have changed since the check.
                foreach (RepeaterItem item in rptList.Items)
                {
                    string boxNo = ((Literal)item.FindControl("litBoxSerialNo")).Text.Trim();
                    TextBox txtWeight = (TextBox)item.FindControl("txtWeight");
                    TextBox txtVolume = (TextBox)item.FindControl("txtVolume");
                    TextBox txtInfo = (TextBox)item.FindControl("txtRemark");
                    CollectBox box = context.CollectBoxes.FirstOrDefault(p => p.CollectSerialNo == boxNo && p.TargetWarehouseId == wareId
                                                                && p.DeletionStateCode == (int)DeletionStateCode.NormalCode);
                    if (box == null)
                    {
                        throw new Exception("此箱子流水号不存在，请检查数据正确性");
                    }
                    if (box.AbroadSignInById.HasValue || box.AbroadSignInOn.HasValue || !string.IsNullOrEmpty(box.AbroadSignInByName))
                    {
                        throw new Exception(string.Format("此箱子已在{0} 被{1}签收", box.AbroadSignInOn, box.AbroadSignInByName));
                    }
                    box.AbroadSignInOn = DateTime.Now;
                    box.AbroadSignInById = User.UserId;
                    box.AbroadSignInByName = User.NativeName;
                    // An empty weight or volume box leaves the stored sign value as it is; a
                    // filled one must parse as a decimal.
                    if (!string.IsNullOrEmpty(txtWeight.Text))
                    {
                        box.AbroadSignWeight = decimal.Parse(txtWeight.Text.Trim());
                    }
                    if (!string.IsNullOrEmpty(txtVolume.Text))
                    {
                        box.AbroadSignVolume = decimal.Parse(txtVolume.Text.Trim());
                    }
                    box.Remark = txtInfo.Text.Trim();
                }
                // All rows share one context, so a single SaveChanges writes them together; a
                // count of zero written entries is reported as failure.
                if (context.SaveChanges() > 0)
                {
                    // Emptying the ViewState list lets the next check start a new batch.
                    StoreBoxes.Clear();
                    express.Visible = false;
                    msg.Show("签收成功！", Mellatec.Web.UI.WebControls.MessageBox.Style.Infomation);
                }
                else
                {
                    msg.Show("签收失败！", Mellatec.Web.UI.WebControls.MessageBox.Style.Error);
                }
            }
        }

        protected void rptList_ItemDataBound( object sender, RepeaterItemEventArgs e )
        {
        }
    }
}
