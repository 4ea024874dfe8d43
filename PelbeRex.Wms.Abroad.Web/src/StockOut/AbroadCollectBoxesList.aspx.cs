/*
 * Runs the search page for the overseas-warehouse box-collection list. Every request sets the
 * localized captions and hides the display row. Only the first request sets up the sort control
 * and fills the in-stock status dropdown from the database.
 */
namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    #region 命名空间引入

    using Mellatec;
    using Mellatec.Data.SqlClient;
    using Mellatec.Web.UI.Pages;
    using Mellatec.Web.UI.WebControls;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;


    #endregion

    
    /// <summary>
	/// 海外仓集包列表
	/// </summary>
    public partial class AbroadCollectBoxesList : MemberPage
    {
        #region 控件声明

        protected MessageBox msg;

        protected HiddenField hfFrom;

        protected TextBox txtWeightStart;

        protected TextBox txtWeightEnd;

        protected TextBox txtCTWOrderNo;

        protected DropDownList ddlInStockStatu;

        protected UserWarehousesDropDownList ddlWarehouse;
        protected RadioButtonList rblOwnerLimit;

        protected TextBox txtVolumeStart;

        protected TextBox txtVolumeEnd;

        protected TextBox txtSerialNo;

        protected TextBox txtExpressNo;

        protected TextBox txtStockOutNo;

        protected CheckBox cbIsCollect;

        protected DictionaryDropDownList ddlBoxTypes;

        protected DatePicker dpFromDate;

        protected DatePicker dpToDate;

        protected TextBox txtCustomerCode;

        protected DictionaryRadios rblTypeId;

        protected TextBox txtCustomerOrderNo;

        protected Mellatec.Web.UI.WebControls.Button btnSearch;

        protected SortIndicator ddlSort;

        protected AbroadCollectBox AbroadCollectBox1;

        protected System.Web.UI.HtmlControls.HtmlTableRow display;

        protected Literal litTotalWeight;


        protected Literal litTotalVolume;

        protected Literal litTotalProduct;

        protected Literal litBoxCost;

        
        protected Pager Pager1;

        #endregion

        /// <summary>
        /// 初始化动作
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Captions are set on every request, postbacks included, so they are always present
            // when the page renders.
            this.cbIsCollect.Text = GetText("已集包");
            this.btnSearch.Text = GetText("搜索");
            // The row is hidden during Page_Load, which ASP.NET runs before any click or change
            // handler on a postback.
            display.Visible = false;
            // The sort settings and dropdown items persist across postbacks through view state, so
            // rebinding them on a postback would reset what the user chose.
            if (!IsPostBack)
            {
                //排序方式
                this.ddlSort.DictionaryTableId = 120;
                this.ddlSort.SelectedSortId = 1;
                BindInStockStatu();
            }
        }

        /// <summary>
        /// 加载入库状态
        /// </summary>
        private void BindInStockStatu()
        {
            using (var db = new ErpEntities())
            {
                // Only rows with DeletionStateCode 0 are listed. The query is deferred and must be
                // run by ToList inside the using block, before the context is disposed.
                var instockStatus = db.InStockStatus.Where(e => e.DeletionStateCode == 0);
                List<InStockStatu> li = instockStatus.ToList();
                // A placeholder entry with ID 100 is put at the top of the list. It is not read
                // from the database.
                li.Insert(0, new InStockStatu { CnName = "请选择", ID = 100 });
                this.ddlInStockStatu.DataSource = li;
                this.ddlInStockStatu.DataTextField = "CnName";
                this.ddlInStockStatu.DataValueField = "ID";
                this.ddlInStockStatu.DataBind();
                // Preselects the item whose value is "10". If no loaded status has that ID,
                // setting SelectedValue throws.
                this.ddlInStockStatu.SelectedValue = ((byte)10).ToString();
            }
        }

        /// <summary>
        /// 分页页码改变
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 搜索
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 排序
        /// </summary>
        protected void ddlSort_SortConditionsChanged(object sender, EventArgs e)
        {

        }
    }
}
