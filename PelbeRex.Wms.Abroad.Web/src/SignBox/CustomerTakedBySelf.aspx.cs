/*
 * Lists the stock-out boxes named in the "ids" query string so a customer pick-up can be
 * confirmed. Each row shows the box customer's code in brackets and, when a customer order with
 * that code exists, its customer name. The save button's label and confirmation prompt are set on
 * every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Wms.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.UI.WebControls;
using Mellatec.Utilities.Extensions;
using Mellatec.Api.Enums;
using DeletionStates = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class CustomerTakedBySelf : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // These are set on every request, postbacks included, so the button keeps its
                // translated text and confirm prompt. Any error is shown through msg instead of
                // escaping the page.
                this.btSave.Text = (GetText("确认客户自提"));
                this.btSave.OnClientClick = string.Format("return confirm('{0}')", GetText("确认客户自提？？"));
                // Without "ids" the list is never bound and stays empty.
                if (!IsPostBack && Request.QueryString["ids"] != null)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        void BindData()
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var boxIds = GetBoxes(Request.QueryString["ids"]);
                var arr = (from x in db.StockOutBoxes
                           where boxIds.Contains(x.BoxId)
                           && x.DeletionStateCode == (int)DeletionStates.Normal
                           orderby x.CreatedOn
                           select x).ToList();
                this.rptList.DataSource = arr;
                this.rptList.DataBind();
            }
        }

        /// <summary>
        /// Turns a comma-ended list such as "4,5," into [4, 5] by dropping the last comma,
        /// splitting, and parsing each piece as a long.
        /// </summary>
        private List<long> GetBoxes(string boxIds)
        {
            if (boxIds != null)
            {
                boxIds = boxIds.Remove(boxIds.LastIndexOf(","), 1);
            }

            var array = boxIds.Split(',').ToList();
            var ids = new List<long>();
            array.ForEach(o =>
            {
                ids.Add(long.Parse(o));
            });
            return ids;
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a StockOutBox, so header, footer and separator items are
            // skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockOutBox stockOutBox = e.Item.DataItem as StockOutBox;
                long boxid = stockOutBox.BoxId;
                Literal litCustomerName = (Literal)e.Item.FindControl("litCustomerName");
                Literal ltrCode = (Literal)e.Item.FindControl("litCode");
                if (stockOutBox.CustomerCode != null)
                {
                    // A separate context is opened for each row. The name comes from the first
                    // customer order with the box's customer code, and if none exists the name
                    // literal keeps its markup text.
                    using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                    {
                        var co = (from p in db.CustomerOrders
                                  where p.CustomerCode == stockOutBox.CustomerCode
                                  select p).FirstOrDefault();
                        if (co != null)
                        {
                            litCustomerName.Text = co.CustomerName;
                        }
                    }
                    ltrCode.Text = "(" + stockOutBox.CustomerCode + ")";
                }
                else
                {
                    // A box without a customer code gets a fixed bracketed placeholder instead of
                    // a code.
                    ltrCode.Text = "(空)";
                }
            }
        }
    }
}
