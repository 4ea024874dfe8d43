/*
 * Lists and edits the fee rows attached to one transfer load-car record, which the RecordId query
 * value identifies. On first load it fills the fee item dropdown from a fixed set of ids and binds
 * the fee list. btnSave_Click adds a new fee row through PublicMethod.CreateCarFinanceDetails. The
 * repeater's "update" command changes Credit on an existing row, but only if no live finance
 * amount detail already points at that row. Each handler opens its own ErpEntities context,
 * rebinds the list only after SaveChanges reports written rows, and shows any exception through
 * msg.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
	public partial class TransferCarFeeItemList : Mellatec.Web.UI.Pages.MemberPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// Runs before the IsPostBack check, so it applies to postbacks as well as first loads.
			this.CheckRight(80);
			this.pgTitle.Title = this.GetText("中装装车费用明细");
			// Binding only on first load relies on view state to keep the dropdown selection and
			// repeater rows, so event handlers read what the user entered rather than freshly
			// rebound values.
			if (!this.IsPostBack)
			{
				this.BindFeeItem();
				this.BindData();
			}
		}

        private void BindFeeItem()
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities() )
            {
                // The element type is byte to match FeeItemId, which is also parsed as a byte on
                // save. Only these three ids reach the dropdown, and no OrderBy is applied to
                // their order.
                List<byte> ids = new List<byte>() { 12, 31, 47 };
                var fetchFeeItem = db.FeeItems.Where(p => ids.Contains(p.FeeItemId)).ToList();
                this.ddlFeeItem.DataSource = fetchFeeItem;
                this.ddlFeeItem.DataTextField = "FeeItemName";
                this.ddlFeeItem.DataValueField = "FeeItemId";
                this.ddlFeeItem.DataBind();
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // CommandArgument must be the row's ID as a Guid string; any other value throws
                // FormatException, which the catch below reports through msg.
                var Id = Guid.Parse(e.CommandArgument.ToString());
                switch (e.CommandName)
                {
                    case "update":
                        TextBox txtCredit = (TextBox)e.Item.FindControl("txtCredit");
                        // Blank or whitespace-only input is rejected here. Non-numeric text fails
                        // later at decimal.Parse and is caught the same way.
                        if (string.IsNullOrEmpty(txtCredit.Text.Trim()))
                        {
                            throw new Exception("金额不能为空");
                        }                        
                        using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                        {
                            var car2finance = db.CarRecord2FinanceDetails.FirstOrDefault(p => p.ID == Id);
                            if (car2finance == null)
                            {
                                throw new Exception(GetText("没有找到数据，请重新检索"));
                            }
                            // Only checks that the parent load record still exists; the fetched
                            // record is not used afterwards.
                            var record = db.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == car2finance.RecordId);
                            if (record == null)
                            {
                                throw new Mellatec.MellatecException ( 100, 245, 33, User.Language);
                            }
                            // A row counts as settled when a FinanceAmountDetails row with
                            // DeletionStateCode 0 has FeeId equal to this row's ID; such rows may
                            // not be edited.
                            var fetchfee = db.FinanceAmountDetails.FirstOrDefault(p => p.FeeId == car2finance.ID && p.DeletionStateCode == 0);
                            if (fetchfee != null)
                            {
                                throw new Exception("该费用已经结算，请勿更改");
                            }
                            car2finance.Credit = decimal.Parse(txtCredit.Text.Trim());
                            // When SaveChanges reports zero rows, nothing is rebound and no
                            // message is shown.
                            if (db.SaveChanges() > 0)
                            {
                                BindData();
                                this.msg.Show("更改成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

		/// <summary>
		/// Shows the transfer load's serial number and lists its fee rows (CarRecord2FinanceDetails of the load
		/// record the RecordId query value names), in the order they were added.
		/// </summary>
		private void BindData()
		{
			// A missing or malformed RecordId throws here. Calls from the two handlers are caught,
			// but the call from Page_Load is not.
			Guid recordId = Guid.Parse(Request.QueryString["RecordId"]);
			using (var db = new Mellatec.Data.SqlClient.ErpEntities())
			{
				var record = db.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == recordId);
				// A missing load record only blanks the label; fee rows for the id are still
				// queried and bound.
				this.labOrderNo.Text = record == null ? string.Empty : record.SerialNo;
				this.rptList.DataSource = db.CarRecord2FinanceDetails.Where(p => p.RecordId == recordId).OrderBy(p => p.OperationTime).ToList();
				this.rptList.DataBind();
			}
		}

		protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			
		}

		protected void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
                Guid AT2CRid = Guid.Parse(Request.QueryString["RecordId"]);    //中装装车记录唯一id

                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
				{
                    // The record is checked before the amount, so an unknown RecordId is reported
                    // even when the amount is also blank.
                    var recordInfo = db.AbroadTransferLoadCarRecords.FirstOrDefault(p => p.UniqueId == AT2CRid);
                    if (recordInfo == null)
                    {
                        throw new Mellatec.MellatecException(100, 245, 33, User.Language );
                    }
                    if (string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
                    {
                        throw new Exception("金额不能为空");
                    }
                    decimal amount = decimal.Parse(this.txtAmount.Text.Trim());
                    byte feeitemid = byte.Parse(this.ddlFeeItem.SelectedValue);
                    string currency = this.ddlCurrency.SelectedValue;
                    // Receives this same context, so the SaveChanges call below commits whatever
                    // pending changes it made to that context.
                    PublicMethod.CreateCarFinanceDetails(recordInfo.UniqueId, feeitemid, amount, currency, db);                    
					if (db.SaveChanges() > 0)
					{
						this.BindData();                       
						this.msg.Show("添加费用成功", Mellatec.Web.UI.WebControls.MessageBox.Style.Success);
					}
				}
			}
			catch (Exception ex)
			{
				this.msg.ShowException(ex);
			}
		}
	}
}
