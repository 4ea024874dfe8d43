/*
 * Shows the boxes counted under one inventory record and lets a user scan more boxes into it. The
 * record comes from the uniqueid query value. GetData looks the record up to find its warehouse,
 * then calls a stored procedure that returns a total-count table and a row table. BindData feeds
 * those tables to the repeater and the pager. btnScan_Click adds a detail row already attached to
 * the record and rebinds to the first page, so the new box appears at once.
 */
using System;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class InventoryDetails : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Only the first request binds here; the search, scan and pager handlers rebind on
                // their own postbacks.
                BindData(0);
            }
        }
        #region 公共方法
        private void BindData(int pageIndex)
        {
            int total = 0;

            // Table 0 of the result carries the count that GetData reads, and table 1 carries the
            // page of rows.
            DataSet data = GetData(pageIndex, Pager1.PageSize, out total);
            this.rptList.DataSource = data.Tables[1];
            this.rptList.DataBind();
            // TotalRecords comes from the procedure's count, not from the number of rows bound, so
            // the pager knows about every page.
            this.Pager1.TotalRecords = total;
        }
        /// <summary>
        /// 获取数据信息
        /// </summary>
        /// <returns></returns>
        private DataSet GetData(int currentIndex, int pageSize, out int total)
        {
            using (var db = new ErpEntities())
            {
                // A missing or malformed uniqueid makes Guid.Parse throw, and nothing on this path
                // catches it, so the page load fails.
                Guid recordId = Guid.Parse(Request.QueryString["uniqueid"]);

                // The header record is read only for its WarehouseId, and the context is disposed
                // before the data set is returned.
                var inventories = db.AbroadStockInventories.FirstOrDefault(p => p.RecordId == recordId);
                if(inventories == null)
                {
                    throw new Exception("未找到盘点记录表");
                }
                SqlParameter[] param = new SqlParameter[]{
                        new SqlParameter("@PageSize",pageSize),
                        new SqlParameter("@PageIndex",currentIndex),
                        new SqlParameter("@RecordId",recordId),
                        new SqlParameter("@WarehouseId",inventories.WarehouseId)
                    };

                DataSet ds = DB.GetDataSet(DB.DataBase.GxWorld, "dbo.GetAbroadStockInventoryDetailsAndList", param);
                // TotalCount is read as text and parsed, so table 0 must have at least one row
                // with a numeric value.
                total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());

                return ds;
            }
        }

        #endregion


        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData(0);
        }

        protected void rptList_ItemCommand(Object source, RepeaterCommandEventArgs e)
        {
            string str = e.CommandName;
        }
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry no data row, so only data items are filled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView data = e.Item.DataItem as DataRowView;
                var litPay = (Literal)e.Item.FindControl("litPay");
                var litSort = (Literal)e.Item.FindControl("litSort");
                // The number shown is the position within the current page, so it restarts on each
                // page: the first row of the second page also shows 1.
                litSort.Text = Convert.ToString(e.Item.ItemIndex + 1);
                // ispay must hold a non-null bit value, or the cast fails.
                if ((bool)data["ispay"])
                {
                    litPay.Text = "√";
                }
                else
                {
                    litPay.Text = "×";
                }


            }
        }
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // Pager1.PageIndex is passed unchanged; the first load and searches pass 0.
            BindData(Pager1.PageIndex);
        }

		protected void btnScan_Click(object sender, EventArgs e)
		{
            try
            {
                // The text is trimmed first, so a serial made only of spaces counts as empty.
                if (string.IsNullOrEmpty(this.txtBoxSerialNo.Text.Trim()))
                {
                    throw new Exception("扫描的箱子号不能为空");
                }

                string boxserialNo = this.txtBoxSerialNo.Text.Trim();

                // The query value is parsed inside the try, so a bad uniqueid is shown through the
                // message box instead of failing the request.
                Guid recordId = Guid.Parse(Request.QueryString["uniqueid"]);
                

                using (var db = new ErpEntities())
                {
                    var Invinfo = db.AbroadStockInventories.FirstOrDefault(p => p.RecordId == recordId);

                    if(Invinfo == null)
                    {
                        throw new Exception("未找到盘点记录");
                    }

                    // The box must be in the record's warehouse and have DeletionStateCode 0. A
                    // box with the same serial in another warehouse is reported as not found.
                    var boxInfo = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.WarehouseId == Invinfo.WarehouseId && p.DeletionStateCode==0);

                    if (boxInfo == null)
                    {
                        throw new Exception(string.Format("箱子号：{0}，未找到箱子信息", boxserialNo));
                    }

                    // Duplicates are checked only within this record, so the same box can appear
                    // under different records.
                    var invDetail = db.AbroadStockInventoryDetails.FirstOrDefault(p => p.BoxserialNo == boxInfo.BoxSerialNo && p.RecordId == Invinfo.RecordId);

                    if (invDetail != null)
                    {
                        throw new Exception(string.Format("箱子号：{0}已经在当前盘点中，请勿重复发起盘点", boxInfo.BoxSerialNo));
                    }

                    var invIt = new AbroadStockInventoryDetail();
                    invIt.UniqueId = Guid.NewGuid();
                    invIt.BoxserialNo = boxInfo.BoxSerialNo;
                    invIt.CheckedById = User.UserId;
                    invIt.CheckedByName = User.NativeName;
                    invIt.CheckedOn = DateTime.Now;
                    invIt.WarehouseId = Invinfo.WarehouseId;
                    // Scanned rows get StatuId 5 and their RecordId at once, the same state that
                    // InventoryEdit's batch confirmation gives its rows.
                    invIt.StatuId = 5;
                    invIt.RecordId = Invinfo.RecordId;

                    db.AbroadStockInventoryDetails.AddObject(invIt);

                    // The success steps run only if a row was written; rebinding to page 0 shows
                    // the new box.
                    if (db.SaveChanges() > 0)
                    {
                        msg.Show("扫描成功");
                        this.BindData(0);
                        this.txtBoxSerialNo.Text = "";
                        this.txtBoxSerialNo.Focus();
                    }
                }


            }
            catch (Exception ex)
            {
                // Every failure above ends here and is shown to the user, including the checks
                // thrown on purpose, and nothing is saved in those cases.
                msg.ShowException(ex);
            }


		}
	}
}
