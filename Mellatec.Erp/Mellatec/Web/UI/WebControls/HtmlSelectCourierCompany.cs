/*
 * A server-side HTML select that lists courier companies for one country and language. The list is
 * fetched from the basic service and bound by company name and id. The constructor adds
 * client-side attributes and hooks Init, so the list is filled before view state is loaded.
 * Because of that, Language, CountryCode and IsShowAllAtFirst shape the list only when they are
 * set in markup. When IsShowAllAtFirst is true, a selected placeholder item with value "0" is
 * appended.
 */
using System;

using System.ComponentModel;

using System.Web;

using System.Web.UI;

using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls;




using System.Data.SqlClient;

using System.Runtime.Caching;














using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;



namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:HtmlSelectCourierCompany runat=server></{0}:HtmlSelectCourierCompany>")]
    public class HtmlSelectCourierCompany : HtmlSelect
    {
        public HtmlSelectCourierCompany()
        {
            // The selectpicker class and data-live-search attribute are rendered on the select
            // element, where client scripts can find them.
            this.Attributes.Add("class", "selectpicker");

            this.Attributes.Add("data-live-search", "true");

            this.Style.Add("height", "35");

            this.Style.Add("width", "120");

            this.Init += new EventHandler(HtmlSelectCourierCompany_Init);
        }

        [Category("Required")]
        [Description("在最前面输出“全部”（ID为空）")]
        [DefaultValue(false)]
        public bool IsShowAllAtFirst
        {
            get
            {
                // With nothing in view state the getter returns false, matching the designer
                // default.
                if (ViewState["IsShowAllAtFirst"] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)ViewState["IsShowAllAtFirst"];
                }
            }
            set
            {
                ViewState["IsShowAllAtFirst"] = value;
            }
        }

        [Category("Required")]
        [Description("枚举")]
        public LanguageCode Language { get; set; }

        [Category("Required")]
        [Description("枚举")]
        public CountryCode CountryCode { get; set; }

        private void HtmlSelectCourierCompany_Init(Object sender, EventArgs e)
        {
            using (var ctx = new Data.SqlClient.ErpEntities())
            {
                var pService = Kernel.GetService<IBasicService>();
                // Both enums are passed by name, not by numeric value.
                this.DataSource = pService.GetLogisticsCompanies(CountryCode.ToString(),Language.ToString());
                // DataBind reads these two property names from every item the service returns.
                this.DataTextField = "CompanyName";
                this.DataValueField = "CompanyId";
                this.DataBind();

                if (IsShowAllAtFirst)
                {
                    // The placeholder is added after DataBind, so it ends up last in the list, and
                    // Selected makes it the initial choice.
                    this.Items.Add(new ListItem() { Text = "请选择", Value = "0", Selected = true });
                }
            }
        }
    }
}
