/*
 * A drop-down list filled straight from the ERP Base_Dictionary table for one TypeId, with labels
 * chosen by the user's culture. A translated "please select" item with value "0" can come first.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Security;
using Mellatec.Translator;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:DictionaryDropDownList1 runat=server></{0}:DictionaryDropDownList1>")]
    public class DictionaryDropDownList1 : DropDownList
    {
        public Mellatec.Api.Enums.Base_Dictionary TypeId
        {
            get;
            set;
        }

        /// <summary>
        /// 在最前面输出“全部”（ID为空）
        /// </summary>
        [Category("Required")]
        [Description("在最前面输出“全部”（ID为空）")]
        [DefaultValue(false)]
        public bool IsShowAllAtFirst
        {
            get
            {
                if (ViewState["IsShowAllAtFirst"] == null)
                {
                    return false;
                }

                return (bool)ViewState["IsShowAllAtFirst"];
            }

            set
            {
                ViewState["IsShowAllAtFirst"] = value;
            }
        }

        /// <summary>
        /// Outside design mode, the query filter is Type equal to (byte)TypeId and
        /// DeletionStateCode 0, ordered by DataIndex. The optional prompt is added before the rows,
        /// so it takes index 0. The rows are added in query order.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;

                using (ErpEntities erp = new ErpEntities())
                {
                    var queryData =
                        from o in erp.Base_Dictionary.Where(o => o.Type == (byte)TypeId && o.DeletionStateCode == 0)
                        orderby o.DataIndex
                        select o;

                    if (IsShowAllAtFirst)
                    {
                        this.Items.Add(new ListItem
                        {
                            Text = Engine.GetText("请选择", user.Culture),
                            Value = "0"
                        });
                    }

                    foreach (var item in queryData.ToList())
                    {
                        // The label depends on culture: km-KH and th-TH both use KHName, en-US
                        // uses EnName, id-ID uses IDName, and anything else falls back to CnName.
                        this.Items.Add(new ListItem
                        {
                            Text = user.Culture == "km-KH" ? item.KHName : (user.Culture == "th-TH" ? item.KHName : (user.Culture == "en-US" ? item.EnName : user.Culture == "id-ID" ? item.IDName : item.CnName)),

                            Value = item.Value.ToString()
                        });
                    }
                }
            }
            base.OnInit(e);
        }
    }
}
