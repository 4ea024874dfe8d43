/*
 * Shows a paged, read-only list of collect-to-card records marked deleted, with the most recently
 * modified first. BindDataList counts all matches for the pager, fetches one page, then turns each
 * TypeId into its TransferSignEnum name in memory. It binds page 0 on first load and Pager1's
 * index whenever the page changes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
	public partial class TransferDetailRemove : Mellatec.Web.UI.Pages.MemberPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			try
			{
				this.ptTitle.Title = this.GetText("中转明细移除列表");
				if (!this.IsPostBack)
				{					
                    this.BindDataList(0);
				}
			}
			catch (Exception ex)
			{
				this.msg.ShowException(ex);
			}
		}

		//绑定数据
		public void BindDataList(int pageIndex)
		{
			using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
			{
                // Removed rows are DeletionStateCode.Deleted, as TransferLoadCarRemove writes them; rows with an empty business number are
                // left out.
                var query = db.StockOutCollect2AbroadCardRecords.Where ( m => m.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Deleted && !string.IsNullOrEmpty(m.BusinessNo))
					.Select(m => new DataSourceDt0
					{
						BusinessNO = m.BusinessNo,
						BusinessTypeId = m.TypeId,
						RemoveReason = m.RemoveReason,
						ModifiedByName = m.ModifiedByName,
						ModifiedOn = m.ModifiedOn
					}).OrderByDescending(m => m.ModifiedOn);
				// The total comes from the same filtered query, so the pager's page count matches
				// the rows that can be fetched.
				this.Pager1.TotalRecords = query.Count();
				// For example, pageIndex 2 with PageSize 20 skips 40 rows and takes rows 41–60.
				var list = query.Skip(pageIndex * Pager1.PageSize).Take(Pager1.PageSize).ToList();
                // Runs after ToList because Enum.Parse cannot be translated to SQL. A TypeId with
                // no matching enum member parses to a plain number, so 9 would show as "9".
                list.ForEach(M => M.BusinessType = Enum.Parse(typeof(Mellatec.Api.Enums.TransferSignEnum), M.BusinessTypeId.ToString()).ToString());
				this.rptCollect.DataSource = list;
				this.rptCollect.DataBind();
			}
		}
		
		//翻页
		protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
		{
			try
			{
				this.BindDataList(this.Pager1.PageIndex);
			}
			catch (Exception ex)
			{
				this.msg.ShowException(ex);
			}
		}
		
		
		/// <summary>
		/// Projection target for the query: BusinessTypeId carries the raw TypeId, and BusinessType
		/// stays null until the enum conversion fills it.
		/// </summary>
		class DataSourceDt0
		{
            public string BusinessNO { get; set; }
			public byte BusinessTypeId { get; set; }
			public string BusinessType { get; set; }
			public string RemoveReason { get; set; }
			public string ModifiedByName { get; set; }
			public DateTime? ModifiedOn { get; set; }
		}
		
	}
}
