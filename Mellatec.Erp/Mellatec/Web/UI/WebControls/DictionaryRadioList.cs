/*
 * A radio-button list built from the ERP Base_Dictionary rows of one TypeId, with labels chosen by
 * culture. It can start with a translated "all" option with value "0". The first item is always
 * preselected.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Translator;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:DictionaryRadioList runat=server></{0}:DictionaryRadioList>")]
    public class DictionaryRadioList : RadioButtonList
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
            // The default is false when view state has no entry. The value is read in OnInit, so
            // it must be set in markup or before Init.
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

        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {
                Mellatec.Security.MellatecIdentity user = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;

                using (ErpEntities erp = new ErpEntities())
                {
                    var queryData =
                        from o in erp.Base_Dictionary.Where(o => o.Type == (byte)TypeId && o.DeletionStateCode == 0)
                        orderby o.DataIndex
                        select o;

                    // The "all" option uses value "0", so any code reading the selected value must
                    // treat "0" as no filter.
                    if (IsShowAllAtFirst)
                    {
                        this.Items.Add(new ListItem
                        {
                            Text = Engine.GetText("全部", user.Culture),
                            Value = "0"
                        });
                    }

                    foreach (var item in queryData.ToList())
                    {
                        this.Items.Add(new ListItem
                        {
                            Text = user.Culture == "km-KH" ? item.KHName : (user.Culture == "th-TH" ? item.KHName : (user.Culture == "en-US" ? item.EnName : user.Culture == "id-ID" ? item.IDName : item.CnName)),

                            Value = item.Value.ToString()
                        });
                    }
                    // Selection is forced to index 0 after the items are added. That is the "all"
                    // option when IsShowAllAtFirst is set, and otherwise the first dictionary row
                    // by DataIndex.
                    this.SelectedIndex = 0;
                }
            }
            base.OnInit(e);
        }

    }
}
