/*
 * Shows the freight due for the stock-out boxes named in the ids query string, along with the
 * customer's balance and a paged list of their coupons. Page_Load binds the boxes only when ids is
 * present, but it always binds the first coupon page. The pager event rebinds only the coupons,
 * for the chosen page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class CutBoxesFreight : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var ids = Request.QueryString["ids"];
            if(ids != null)
            {
                // The ids value ends with a trailing comma, so the last comma is removed before
                // splitting, e.g. "a,b," becomes "a,b".
                ids = ids.Remove(ids.LastIndexOf(","), 1);
                BindBox(ids);
            }           
            BindCoupons(0);
        }

        /// <summary>
        /// 绑定所有选中的箱子
        /// </summary>
        public void BindBox(string ids)
        {
            var idArr = ids.Split(',').ToList();
            var uniqueIds = new List<Guid>();

            // Each id must be a GUID string, because Guid.Parse throws on any other text.
            idArr.ForEach(o => 
            {
                uniqueIds.Add(Guid.Parse(o));
            });
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Boxes whose DeletionStateCode is not 0 are left out, and duplicate ids match the
                // same box once.
                var boxList = db.StockOutBoxes.Where(p => uniqueIds.Contains(p.UniqueId) && p.DeletionStateCode == 0);
                if(boxList.Count() > 0)
                {
                    // Adds both freight amounts of every box, with a missing amount counting as 0,
                    // e.g. 12 + null and 5 + 3 give 20.
                    labTotalFreight.Text = boxList.Sum(p => (p.ShouldIncomeCN2THFreightAmount.HasValue ? p.ShouldIncomeCN2THFreightAmount.Value : 0) + (p.ShouldIncomeTH2THFreightAmount.HasValue ? p.ShouldIncomeTH2THFreightAmount.Value : 0)).ToString();
                    rptBoxList.DataSource = boxList.ToList();
                    rptBoxList.DataBind();
                }
            }          
        }

        /// <summary>
        /// 查询优惠券
        /// </summary>
        public void BindCoupons(int pageIndex)
        {
            var customerCode = Request.QueryString["customerCode"];
            using (var db = new Mellatec.Data.SqlClient.Db(false))
            {              
                if (string.IsNullOrEmpty(customerCode)) throw new Exception("没有客户代号信息");

                var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                var balanceList = db.BalanceDetails.Where(p => p.CustomerId == customer.CustomerId);
                if (balanceList.Count() > 0)
                {
                    // The balance is all income minus all pay, e.g. 500 - 120 = 380.
                    labBalance.Text = (balanceList.Sum(p => p.Income) - balanceList.Sum(p => p.Pay)).ToString();
                }
                else 
                {
                    labBalance.Text = "0";
                }
               
                var total = (long)0;
                var couponService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICouponService>();
                // Gets one page of coupons in the user's language, and total receives the full
                // count.
                var couponList = couponService.GetCoupons(db, customer.CustomerId, null, null, User.Language, Pager1.PageSize, pageIndex, out total);

                rptCounpe.DataSource = couponList;
                rptCounpe.DataBind();

                // The full count lets the pager work out how many pages to offer.
                Pager1.TotalRecords = int.Parse(total.ToString());

            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {           
            BindCoupons(Pager1.PageIndex);
        }
    }
}
