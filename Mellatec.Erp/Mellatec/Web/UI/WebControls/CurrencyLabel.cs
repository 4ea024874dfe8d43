/*
 * Renders a currency code for a customer order, chosen by OrderID or, when that is empty, by
 * ItemID; both ids are kept in ViewState as strings. At render time the order is loaded from
 * ErpEntities. CurrencyType then decides whether the code is picked from the order's purchasing
 * site or read from the order's own CustomerCurrencyCode. With neither id set, nothing is written.
 */
using Mellatec.Api.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:CurrencyLabel runat=server></{0}:CurrencyLabel>")]
    public class CurrencyLabel : Label
    {
        [Category("Required"), Description("字典")]
        public CurrencyTypes CurrencyType { set; get; }


        [Bindable(true)]
        [Category("Appearance")]
        [DefaultValue("")]
        [Localizable(true)]
        public string Text
        {
            get
            {
                String s = (String)ViewState["Text"];
                return ((s == null) ? string.Empty : s);
            }

            set
            {
                ViewState["Text"] = value;
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            using (ErpEntities db = new ErpEntities())
            {
                CustomerOrder _customer_order = null;

                // OrderID wins when both ids are set. Convert.ToInt64 throws FormatException on
                // non-numeric text, and First throws InvalidOperationException when no row
                // matches, so an unknown id makes the render throw rather than print blank.
                if (!String.IsNullOrEmpty(OrderID))
                {
                    long order_id = Convert.ToInt64(OrderID);
                    _customer_order = db.CustomerOrders.First(p => p.OrderId == order_id);
                }
                else if (!string.IsNullOrEmpty(ItemID))
                {
                    long item_id = Convert.ToInt64(ItemID);
                    // For an item id, the order is reached through the CustomerOrder navigation
                    // property of the first matching item.
                    _customer_order = db.CustomerOrderItems.First(p => p.ItemId == item_id).CustomerOrder;
                }
                else
                {
                    output.Write("");
                    return;
                }

                string _customer_currency_code = "";
                // Only CurrencyTypes.CustomerCurrencyCode switches to the site-based choice; every
                // other value reads the code stored on the order.
                if (CurrencyType == CurrencyTypes.CustomerCurrencyCode)
                {
                    // A missing PurchasingSiteId counts as 0 through GetValueOrDefault. So only
                    // site 1 gives "RMB", while null, 2 or any other site gives "THB".
                    if (_customer_order.PurchasingSiteId.GetValueOrDefault() == 1)
                    {
                        _customer_currency_code = "RMB";
                    }
                    else
                    {
                        _customer_currency_code = "THB";
                    }
                }
                else
                {
                    _customer_currency_code = _customer_order.CustomerCurrencyCode;
                }

                output.Write(HttpUtility.HtmlEncode(_customer_currency_code));
            }
        }

        /// <summary>
        /// The getter folds null and empty alike into string.Empty, which RenderContents treats as
        /// "not set".
        /// </summary>
        public string OrderID
        {
            get
            {
                String s = (String)ViewState["OrderID"];
                return (!String.IsNullOrEmpty(s) ? s : string.Empty);
            }

            set
            {
                ViewState["OrderID"] = value;
            }
        }
        public string ItemID
        {
            get
            {
                String s = (String)ViewState["ItemID"];
                return (!String.IsNullOrEmpty(s) ? s : string.Empty);
            }

            set
            {
                ViewState["ItemID"] = value;
            }
        }
    }
}
