/*
 * Collects scanned boxes for a warehouse as pending inventory rows, then confirms or discards them
 * as a batch. btnCheck_Click adds a row with StatuId 1 and no RecordId. btnPiSure_Click attaches
 * the warehouse's pending rows to a newly created inventory record and sets them to StatuId 5.
 * btnPiDelete_Click and the per-row delete command set pending rows to StatuId 8. GetData lists
 * the warehouse's rows through a stored procedure, using a page size the user can type, and after
 * confirmation the user is sent to InventoryDetails.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;
using static Mellatec.Data.SqlClient.DB;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
	public partial class InventoryEdit : Mellatec.Web.UI.Pages.MemberPage
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (IsPostBack == false)
			{
				BindStatu();

				BindData(0);
			}

			// This runs on every request, so the scan box keeps focus after each postback.
			txtBoxSerialNo.Focus();

		}

		#region 公共方法
		private void BindData(int pageIndex)
		{
			int total = 0;

			DataTable data = GetData(pageIndex, Pager1.PageSize, out total);
			this.rptList.DataSource = data;
			this.rptList.DataBind();
			this.Pager1.TotalRecords = total;
		}

		private void BindStatu()
		{
		}

		/// <summary>
		/// 获取数据信息
		/// </summary>
		/// <returns></returns>
		private DataTable GetData(int currentIndex, int pageSize, out int total)
		{
			// A typed page size overrides the pager's and is stored on the pager, so later page
			// changes use the same size. Text that is not a number makes Int32.Parse throw.
			if (!string.IsNullOrEmpty(txtPage.Text.Trim()))
			{
				pageSize = Int32.Parse(txtPage.Text.Trim());
				Pager1.PageSize = pageSize;
			}

			// Only the selected warehouse filters the list.
			SqlParameter[] param = new SqlParameter[]{
						new SqlParameter("@PageSize",pageSize),
						new SqlParameter("@PageIndex",currentIndex),


						new SqlParameter("@WarehouseId",ddlWarehouse.SelectedWarehouseId)

					};

			DataSet ds = DB.GetDataSet(DB.DataBase.GxWorld, "dbo.GetAbroadStockInventoryDetails", param);
			total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());

			return ds.Tables[1];
		}


		#endregion

		/// <summary>
		/// 搜索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void btnSearch_Click(object sender, EventArgs e)
		{
			BindData(0);
		}

		protected void btnCheck_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.txtBoxSerialNo.Text.Trim()))
				{
					throw new Exception("扫描的箱子号不能为空");
				}

				string boxserialNo = this.txtBoxSerialNo.Text.Trim();
				// The warehouse is read once, so the lookup and the new row use the same value.
				int wareId = ddlWarehouse.SelectedWarehouseId;
				

				using (var db = new ErpEntities())
				{
					// The box is matched by serial and warehouse only.
					var info = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxserialNo && p.WarehouseId == wareId);

					if (info == null)
					{
						throw new Exception(string.Format("箱子号：{0}，未找到箱子信息", boxserialNo));
					}

					// The duplicate check looks for any StatuId 1 row of this box in any
					// warehouse; rows in other states do not block a new scan.
					var invDetail = db.AbroadStockInventoryDetails.FirstOrDefault(p => p.BoxserialNo == info.BoxSerialNo && p.StatuId==1);

					if (invDetail != null)
					{
						throw new Exception(string.Format("箱子号：{0}已经发起盘点，等待确认中，请勿重复发起盘点", info.BoxSerialNo));
					}

					var invIt = new AbroadStockInventoryDetail();
					invIt.UniqueId = Guid.NewGuid();
					invIt.BoxserialNo = info.BoxSerialNo;
					invIt.CheckedById = User.UserId;
					invIt.CheckedByName = User.NativeName;
					invIt.CheckedOn = DateTime.Now;
					invIt.WarehouseId = wareId;
					// RecordId is left unset, and that marks the row as pending for the batch
					// buttons below.
					invIt.StatuId = 1;

					db.AbroadStockInventoryDetails.AddObject(invIt);

					if (db.SaveChanges() > 0)
					{
						this.txtBoxSerialNo.Text = "";
						this.BindData(0);
						msg.Show("发起盘点成功",Mellatec.Web.UI.WebControls.MessageBox.Style.SlideUp);
					}
				}


			}
			catch (Exception ex)
			{
				msg.ShowException(ex);
			}




		}
		protected void rptList_ItemCommand(Object source, RepeaterCommandEventArgs e)
		{
			if (e.CommandName == "delete")
			{
				try
				{
					using (var db = new ErpEntities())
					{
						// CommandArgument carries the row's UniqueId; a value that is not a Guid
						// throws and is shown by the catch.
						Guid uniqueid = Guid.Parse(e.CommandArgument.ToString());

						AbroadStockInventoryDetail invt = db.AbroadStockInventoryDetails.FirstOrDefault(p => p.UniqueId == uniqueid);

						if (invt != null)
						{
							// Only pending rows can change; a row already confirmed or set to 8 is
							// rejected.
							if (invt.StatuId != 1)
								throw new Exception("该盘点记录已经审核或删除，请勿重复操作");

							// The row is kept and only its StatuId changes, so it leaves the
							// pending set used by the batch buttons.
							invt.StatuId = 8;

							if (db.SaveChanges() > 0)
							{
								this.BindData(0);
								msg.Show("删除成功", Mellatec.Web.UI.WebControls.MessageBox.Style.SlideUp);
							}
						}
						else
						{
							throw new Exception("未找到盘点记录");
						}


					}
				}
				catch (Exception ex)
				{
					msg.ShowException(ex);
				}


			}
		}
		protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				DataRowView data = e.Item.DataItem as DataRowView;
				var litPay = (Literal)e.Item.FindControl("litPay");
				var litSort = (Literal)e.Item.FindControl("litSort");
				litSort.Text = Convert.ToString(e.Item.ItemIndex + 1);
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
			BindData(Pager1.PageIndex);
		}

		/// <summary>
		/// 批次确认
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void btnPiSure_Click(object sender, EventArgs e)
		{
			try
			{
				using (var db = new ErpEntities())
				{
					var inv = new AbroadStockInventory();
					inv.RecordId = Guid.NewGuid();
					inv.WarehouseId = ddlWarehouse.SelectedWarehouseId;
					inv.CreatedOn = DateTime.Now;
					inv.CreatedById = User.UserId;
					inv.CreatedByName = User.NativeName;
					inv.OperationTime = DateTime.Now;
					inv.SerialNo = DB.GetSequenceNo<string>("AbroadStockInventory", "SerialNo");
					inv.Remark = this.txtRemark.Text.Trim();

					// AddObject only stages the header; it is written together with the detail
					// updates by the single SaveChanges below.
					db.AbroadStockInventories.AddObject(inv);

					// Pending rows are those with StatuId 1, the selected warehouse and no
					// RecordId. ToList loads them so the loop can change them.
					var allowId = db.AbroadStockInventoryDetails.Where(a => a.StatuId == 1 && a.WarehouseId == ddlWarehouse.SelectedWarehouseId && a.RecordId == null).ToList();

					// Throwing before SaveChanges means an empty batch leaves no header record
					// behind.
					if (allowId.Count() <= 0)
					{
						throw new Exception("未找到待审核的盘点记录");
					}

					foreach (var it in allowId)
					{
						if (it != null)
						{
							if (it.StatuId != 1)
								throw new Exception("该盘点记录已经审核或删除，请勿重复操作");

							// For example, three pending rows all get StatuId 5 and the same new
							// RecordId, and InventoryDetails then lists them under that record.
							it.StatuId = 5;
							it.RecordId = inv.RecordId;
						}
						else
						{
							throw new Exception("未找到盘点记录");
						}

					}
					if (db.SaveChanges() > 0)
					{
						msg.Show("删除成功", Mellatec.Web.UI.WebControls.MessageBox.Style.SlideUp);

						// The new RecordId is passed as uniqueid, the query value that
						// InventoryDetails reads.
						Response.Redirect("InventoryDetails.aspx?uniqueid=" + inv.RecordId.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				msg.ShowException(ex);
			}
		}

		protected void btnPiDelete_Click(object sender, EventArgs e)
		{
			try
			{
				using (var db = new ErpEntities())
				{

					// This uses the same pending filter as batch confirmation, but no header is
					// created.
					var allowId = db.AbroadStockInventoryDetails.Where(a => a.StatuId == 1 && a.WarehouseId == ddlWarehouse.SelectedWarehouseId && a.RecordId == null).ToList();

					foreach (var it in allowId)
					{
						if (it != null)
						{
							if (it.StatuId != 1)
								throw new Exception("该盘点记录已经审核或删除，请勿重复操作");

							it.StatuId = 8;

						}
						else
						{
							throw new Exception("未找到盘点记录");
						}


					}

					// With no pending rows nothing changes, so SaveChanges returns 0 and the page
					// neither rebinds nor shows a message.
					if (db.SaveChanges() > 0)
					{
						this.BindData(0);
						msg.Show("删除成功", Mellatec.Web.UI.WebControls.MessageBox.Style.SlideUp);
					}
				}


			}
			catch (Exception ex)
			{
				msg.ShowException(ex);
			}
		}
	}
}
