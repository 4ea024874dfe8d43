/*
 * A horizontal radio-button list filled from the cached, culture-localized dictionary named by
 * Dictionary. Two view-state flags control the list. IsShowAllAtFirst puts a translated "please
 * select" option with value "0" first. IsFirstSelected preselects index 0. SelectedId and
 * SelectedIdNullable read the choice back as a byte, and differ only in how they handle an empty
 * selection.
 */
using System;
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
    [DefaultProperty("Dictionary")]
    [ToolboxData("<{0}:DictionaryRadios runat=server></{0}:DictionaryRadios>")]
    public class DictionaryRadios : RadioButtonList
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

        [Category("Required")]
        [Description("在最前面输出“全部”（ID为空）")]
        [DefaultValue(false)]
        public bool IsFirstSelected
        {
            // Defaults to false when unset. It only takes effect during OnInit, and only if there
            // is at least one item.
            get
            {
                if (ViewState["IsFirstSelected"] == null)
                {
                    return false;
                }

                return (bool)ViewState["IsFirstSelected"];
            }
            set
            {
                ViewState["IsFirstSelected"] = value;
            }
        }

        public byte SelectedId
        {
            // It throws a general Exception when nothing is selected. The prompt's "0" parses to
            // 0, not to an error. byte.Parse throws on values that are not numbers in the range
            // 0–255.
            get
            {
                if (!String.IsNullOrEmpty(this.SelectedValue))
                    return byte.Parse(this.SelectedValue);

                throw new Exception("没有选中任何id。");
            }
        }

        public byte? SelectedIdNullable
        {
            // Returns null only for an empty selection. A selected prompt still yields 0.
            get
            {
                if (!String.IsNullOrEmpty(this.SelectedValue))
                    return byte.Parse(this.SelectedValue);
                return null;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {
                MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;

                var data = Kernel.GetService<ICacheService>().GetDictionary(Dictionary, user.Culture);

                // The layout is forced to horizontal on every Init, which overrides any
                // RepeatDirection set in markup.
                RepeatDirection = RepeatDirection.Horizontal;

                if (IsShowAllAtFirst)
                {
                    this.Items.Add(new ListItem
                    {
                        Text = Engine.GetText("请选择", user.Culture),
                        Value = "0"
                    });
                }

                // Entries are added in the order the cache service returns them, with Name as the
                // text and Id as the value.
                for (int i = 0; i < data.Count; i++)
                {
                    this.Items.Add(new ListItem
                    {
                        Text = data[i].Name,
                        Value = data[i].Id.ToString()
                    });
                }

                if (IsFirstSelected && this.Items.Count > 0)
                    this.SelectedIndex = 0;
            }
            base.OnInit(e);
        }
    }
}
