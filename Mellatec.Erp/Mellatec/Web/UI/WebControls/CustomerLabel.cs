/*
 * Renders a customer code followed by zero, one or two crown marks chosen from the customer's
 * ServiceLevelType. The level can be supplied through the property. When it is null or 0,
 * RenderContents looks the customer up by CustomerCode in ErpEntities and writes the level it
 * finds back into the property before choosing the marks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:CustomerLabel runat=server></{0}:CustomerLabel>")]
    public class CustomerLabel : Label
    {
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

        public string CustomerCode
        {
            get
            {
                String s = (String)ViewState["CustomerCode"];
                return ((s == null) ? string.Empty : s);
            }

            set
            {
                ViewState["CustomerCode"] = value;
            }
        }

        /// <summary>
        /// The getter returns 0 when nothing is stored, so an unset level and an explicit 0 both
        /// trigger the database lookup during rendering.
        /// </summary>
        public byte? ServiceLevelType
        {
            get
            {
                if (ViewState["ServiceLevelType"] != null)
                {
                    return (byte?)ViewState["ServiceLevelType"];
                }
                return 0;
            }

            set
            {

                ViewState["ServiceLevelType"] = value;
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            string _text = CustomerCode;

            if (ServiceLevelType == null || ServiceLevelType == 0)
            {
                using (ErpEntities db = new ErpEntities())
                {
                    Customer _customer = db.Customers.FirstOrDefault(o => o.CustomerCode == CustomerCode);
                    if (_customer == null)
                    {
                        // An unknown customer code is given level 5, which matches neither marker
                        // value below, so the bare code is printed.
                        ServiceLevelType = 5;
                    }
                    else
                    {
                        ServiceLevelType = _customer.ServiceLevelType;

                    }
                }
            }
            // Levels are compared exactly: 10 appends one crown and 15 appends two. For example,
            // code C001 at level 15 renders as "C001 ♚♚", and any other level adds nothing.
            if (ServiceLevelType == 10)
            {
                _text = _text + " ♚";
            }
            if (ServiceLevelType == 15)
            {
                _text = _text + " ♚♚";
            }
            output.Write(HttpUtility.HtmlEncode(_text));
        }


    }
}
