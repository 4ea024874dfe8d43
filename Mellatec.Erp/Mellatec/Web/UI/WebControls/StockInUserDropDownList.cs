/*
 * A drop-down of stock-in users, bound during Init. The data comes from a shared cache entry when
 * present, and otherwise from a stored procedure for the warehouse. After binding, it restores the
 * last selection saved in session. At render it saves the current selection back, so the choice
 * carries across pages.
 */
namespace Mellatec.Web.UI.WebControls
{
    using System;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using Mellatec.Cache.Contracts;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Data.SqlClient;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;

    [ToolboxData("<{0}:StockInUserDropDownList runat=server></{0}:StockInUserDropDownList>")]
    public class StockInUserDropDownList : DropDownList
    {
        public StockInUserDropDownList()
        {
            this.Init += new EventHandler(StockInUserDropDownList_Init);
        }
        public int WarehouseId { get; set; }
        void StockInUserDropDownList_Init(object sender, EventArgs e)
        {
            // The cache key is the same for every WarehouseId, so a cached table is used whatever
            // warehouse is set; the procedure result is not written back to the cache here.
            string cacheName = "Warehouse_StockIn_User";
            DataTable dt = new DataTable();
            var cache = Mellatec.Kernel.GetService<ICenterCacheService>();
            if (cache.Contains(cacheName))
            {
                dt = cache.GetObject<DataTable>(cacheName);
            }
            else
            {
                SqlParameter[] paras = new SqlParameter[] { 
               new SqlParameter("@WarehouseId", this.WarehouseId != 0 ? this.WarehouseId : 5)
           };
                dt = DB.GetData(DB.DataBase.Write, "dbo.GetWarehouseStockInUser", paras);
            }
            this.DataSource = dt;
            this.DataTextField = "NativeName";
            this.DataValueField = "UserId";
            this.DataBind();
            // Despite its key name, this session value holds a selected UserId; it is applied only
            // when the list still contains it.
            if (HttpContext.Current.Session["WarehouseId"] != null)
            {
                int uid = (int)HttpContext.Current.Session["WarehouseId"];
                if (this.Items.FindByValue(uid.ToString()) != null)
                    this.SelectedValue = uid.ToString();
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            //记录查看记录
            if (!string.IsNullOrEmpty(this.SelectedValue))
            {
                // Runs after the base markup is written and stores the selection for the next
                // page; int.Parse requires every UserId value to be numeric.
                System.Web.HttpContext.Current.Session["WarehouseId"] = int.Parse(this.SelectedValue);

            }
        }
    }
}
