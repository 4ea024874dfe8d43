/*
 * Shows every freight price class that is not deleted and, under each one, the ladder price rows
 * of the freight scheme that applies to the customer named by the CustomerCode request value. On
 * the first load, GetSchemeId picks the scheme and stores it in the SchemeId field, and then
 * BindData binds the outer repeater. rptList_ItemDataBound reads SchemeId for each class row to
 * query and bind that row's nested repeater. The scheme must therefore be resolved before binding
 * starts.
 */
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class CustomerFreightDetail : MemberPage
    {
        /// <summary>
        /// Holds the resolved scheme Guid as text, or null when neither the customer nor its rank
        /// has a scheme; an instance field, it is set only in the first-load branch of Page_Load.
        /// </summary>
        private string SchemeId = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Must run before BindData, because each item bound by BindData reads SchemeId.
                GetSchemeId(out SchemeId);
                BindData();
            }
        }

        /// <summary>
        /// Uses the customer's own FreightSchemeId first and falls back to the scheme of the
        /// customer's rank.
        /// </summary>
        private void GetSchemeId(out String schemeid)
        {
            using (ErpEntities ents=new ErpEntities())
            {
                var customerCode = Request["CustomerCode"];
                var customer= ents.Customers.SingleOrDefault(o => o.CustomerCode == customerCode);
                if (customer.FreightSchemeId != null)
                {
                    schemeid = customer.FreightSchemeId.ToString();
                    return;
                }

                // Only reached when the customer has no scheme of its own.
                var rank= ents.CustomerRanks.FirstOrDefault(o => o.RankId == customer.RankId);
                if (rank.FreightSchemeId != null)
                {
                    schemeid = rank.FreightSchemeId.ToString();
                    return;
                }

                // With a null scheme, no nested price rows are bound for any class.
                schemeid = null;
                return;
            }
        }

        private List<global::Mellatec.Data.SqlClient.TransnationalFreightPriceClass> GetList()
        {
            ErpEntities ents = new ErpEntities();
            using (ents)
            {
                // Include loads the two mode navigation properties for display; sorting by the
                // bool IsBrandItem puts false (non-brand) classes ahead of brand ones, then orders
                // by freight mode and calculate mode ids.
                var list = ents.TransnationalFreightPriceClasses.Include("FreightCalculateMode").Include("TransnationalFreightMode").Where(a=>a.DeletionStateCode==0).OrderBy(a=>a.IsBrandItem).ThenBy(a => a.TransnationalFreightModeId).ThenBy(a => a.FreightCalculateModeId);

                // ToList runs the query while the context is still open inside the using block.
                return list.ToList();
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case ListItemType.Item:
                case ListItemType.AlternatingItem:
                    Guid schemeId = Guid.Empty;
                    var thisClass = e.Item.DataItem as TransnationalFreightPriceClass;
                    var ltrIsBrand = e.Item.FindControl("ltrIsBrand") as Literal;
                    // Labels the row "牌子" when IsBrandItem is true, otherwise "非牌子".
                    ltrIsBrand.Text = thisClass.IsBrandItem ? "牌子" : "非牌子";
                    var rptpriceList = e.Item.FindControl("rptpriceList") as Repeater;
                    if (!string.IsNullOrEmpty(SchemeId))
                    {
                        schemeId = Guid.Parse(SchemeId);
                        using (ErpEntities ents = new ErpEntities())
                        {
                            // Matches both this row's price class and the resolved scheme, so each
                            // class shows only its own tiers.
                            var priceDetail = ents.TransnationalFreightLadderPriceDetails.Where(o => o.PriceClassId == thisClass.PriceClassId && o.SchemeId == schemeId);
                            // When no rows match, the nested repeater is left unbound and renders
                            // nothing.
                            if (priceDetail.Count() > 0)
                            {
                                // Ascending AmountStart lists the ladder tiers from the lowest
                                // amount up.
                                rptpriceList.DataSource = priceDetail.OrderBy(o => o.AmountStart).ToList();
                                rptpriceList.DataBind();
                            }
                        }
                    }
                    break;
            }
        }
        private void BindData()
        {
            this.rptList.DataSource = GetList();
            this.rptList.DataBind();
        }
    }
}
