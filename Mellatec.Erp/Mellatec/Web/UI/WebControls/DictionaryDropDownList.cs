/*
 * A drop-down list filled from the cached dictionary named by Dictionary, localized for the user's
 * culture. An optional translated "please select" item with value "0" can be placed first.
 * SelectedId reads the choice back as a nullable byte, treating that prompt as no choice.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Security;
using Mellatec.Translator;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services.Contracts;
using Mellatec.Cache.Contracts;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:DictionaryDropDownList runat=server></{0}:DictionaryDropDownList>")]
    public class DictionaryDropDownList : DropDownList
    {
        [Category("Required")]
        [Description("字典名称")]
        public Mellatec.Api.Dictionaries Dictionary
        {
            get;
            set;
        }

        [Category("Required")]
        [Description("在最前面输出“全部”（ID为空）")]
        [DefaultValue(false)]
        public bool IsShowAllAtFirst
        {
            get
            {
                // A missing view-state entry means false. The value is read during OnInit, so only
                // a value set in markup or before Init changes what gets built.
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
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;

                // The cache service returns the entries already localized, so each entry's Name is
                // used as the text as-is.
                var data = Kernel.GetService<ICacheService>().GetDictionary(Dictionary, user.Culture);

                if (IsShowAllAtFirst)
                {
                    this.Items.Add(new ListItem
                    {
                        Text = Engine.GetText("请选择", user.Culture),
                        Value = "0"
                    });
                }

                for (int i = 0; i < data.OrderBy(p => p.Id).ToList().Count; i++)
                {
                    // Each entry becomes an item with Name as the text and Id as the value.
                    this.Items.Add(new ListItem
                    {
                        Text = data[i].Name,
                        Value = data[i].Id.ToString()
                    });
                }
            }
            base.OnInit(e);
        }

        /// <summary>
        /// 获取获取下拉列表的值（无可能会出错）
        /// </summary>
        public byte? SelectedId
        {
            get
            {
                // Both an empty selection and "0" give null, so an entry whose Id is 0 also reads
                // as null. Any other value goes through byte.Parse, which throws on non-numeric
                // input or values above 255.
                if (String.IsNullOrEmpty(this.SelectedValue) || this.SelectedValue == "0")
                    return null;

                return byte.Parse(this.SelectedValue);
            }
        }
    }
}
