/*
 * A sort picker that shows a caption, one link per dictionary entry from the cache service, and
 * ascending and descending links. The chosen entry id and the direction are kept in view state.
 * Each click updates one of them, raises SortConditionsChanged, then marks the matching links with
 * the "current" class. CreateChildControls must run before any click handler, because it creates
 * the links, including lbnAsc and lbnDesc, that the restyling touches.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Cache.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Security;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("IsAscending"), DefaultEvent("SortConditionsChanged"), ToolboxData("<{0}:SortIndicator runat=server></{0}:SortIndicator>")]
    [ViewStateModeById]
    public class SortIndicator : WebControl, INamingContainer
    {
        private LinkButton lbnAsc;
        private LinkButton lbnDesc;
        /// <summary>
        /// Entry links in display order; each one's ToolTip holds its entry id, which is how
        /// ResetSelectedStyle and lbn_Click match it to SelectedSortId.
        /// </summary>
        List<LinkButton> _linkButtons = new List<LinkButton>();
        public SortIndicator()
        {
        }

        [Category("Text")]
        public int SelectedSortId
        {
            get
            {
                if (ViewState["SelectedSortId"] != null)
                    return (int)ViewState["SelectedSortId"];
                return 0;
            }

            set
            {
                ViewState["SelectedSortId"] = value;
            }
        }

        [Category("Text"), DefaultValue(true)]
        public bool IsAscending
        {
            get
            {
                // When nothing is stored, this returns false, so descending is styled as current
                // until a direction is set.
                return ViewState["IsAscending"] != null && (bool)ViewState["IsAscending"];
            }

            set
            {
                ViewState["IsAscending"] = value;
            }
        }

        public event EventHandler SortConditionsChanged;

        /// <summary>
        /// The event is raised before restyling, so any change a handler makes to SelectedSortId or
        /// IsAscending is reflected in the styles.
        /// </summary>
        private void RaisedEvent()
        {
            if (SortConditionsChanged != null)
                SortConditionsChanged(this, new EventArgs());
            ResetSelectedStyle();
        }

        private void ResetSelectedStyle()
        {
            foreach (var item in _linkButtons)
            {
                // Compares as strings: an entry with id 7 carries ToolTip "7" and is current when
                // SelectedSortId is 7.
                if (item.ToolTip.ToString() == SelectedSortId.ToString())
                    item.CssClass = "current";
                else
                    item.CssClass = "";
            }
            if (IsAscending)
            {
                lbnAsc.CssClass = "current";
                lbnDesc.CssClass = "";
            }

            else
            {
                lbnDesc.CssClass = "current";
                lbnAsc.CssClass = "";
            }
        }

        [Category("Required"), Description("字典名称")]
        public int DictionaryTableId
        {
            get
            {
                if (ViewState["DictionaryTableId"] != null)
                    return (int)ViewState["DictionaryTableId"];
                return 0;
            }

            set
            {
                ViewState["DictionaryTableId"] = value;
            }
        }

        [Category("Required"), Description("字典名称")]
        public int ToCDictionaryId
        {
            get
            {
                if (ViewState["ToCDictionaryId"] != null)
                    return (int)ViewState["ToCDictionaryId"];
                return 0;
            }

            set
            {
                ViewState["ToCDictionaryId"] = value;
            }
        }

        /// <summary>
        /// Writes a plain div with class "sort" in place of the usual span and its attributes, so
        /// the control's own CssClass and style are not output; RenderEndTag closes this div.
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"sort\">");
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.WriteEndTag("div");
        }

        public string SelectedValue { get; set; }

        protected override void CreateChildControls()
        {
            MellatecIdentity id = (MellatecIdentity)HttpContext.Current.User.Identity;
            Table table = new Table();
            table.CellPadding = 0;
            table.CellSpacing = 0;
            TableRow tr1 = new TableRow();
            TableCell td1 = new TableCell();
            td1.Controls.Add(new Label()
            {
                Text = Translator.Engine.GetText("排序", id.Culture),
                CssClass = ""
            });
            td1.HorizontalAlign = HorizontalAlign.Left;
            tr1.Controls.Add(td1);

            List<DictionaryEntry> lists = new List<DictionaryEntry>();
            // A positive DictionaryTableId selects the general dictionary. Otherwise the ToC
            // dictionary is read with ToCDictionaryId, even when that id is 0.
            if (DictionaryTableId > 0)
            {
                var cacheService = Mellatec.Kernel.GetService<ICacheService>();
                lists = cacheService.GetDictionary(DictionaryTableId, id.Culture);
            } else
            {
                lists = Kernel.GetService<ICacheService>().Get2CDictionary(ToCDictionaryId, id.Culture);
            }

            for (int i = 0; i < lists.Count; i++)
            {
                var kvp = lists[i];
                LinkButton lbn = new LinkButton();
                lbn.Click += new EventHandler(lbn_Click);
                lbn.Text = kvp.Name;
                // Storing the id as text lets lbn_Click recover it with int.Parse; it also shows
                // as the link's hover text.
                lbn.ToolTip = kvp.Id.ToString();
                // With no stored selection, the first entry becomes selected, so the first request
                // shows a chosen sort key.
                if (i == 0 && SelectedSortId == 0) SelectedSortId = kvp.Id;
                _linkButtons.Add(lbn);
                TableCell td = new TableCell();
                td.Controls.Add(lbn);
                tr1.Controls.Add(td);
            }

            TableCell tdRight = new TableCell();
            tdRight.CssClass = "tbright";
            tr1.Controls.Add(tdRight);
            lbnAsc = new LinkButton()
            {
                Text = Translator.Engine.GetText("升序", id.Culture)
            };
            lbnAsc.Click += new EventHandler(lbnAsc_Click);
            tdRight.Controls.Add(lbnAsc);
            lbnDesc = new LinkButton()
            {
                Text = Translator.Engine.GetText("降序", id.Culture)
            };
            lbnDesc.Click += new EventHandler(lbnDesc_Click);
            tdRight.Controls.Add(lbnDesc);

            table.Controls.Add(tr1);
            this.Controls.Add(table);

            // Styles are set here only on the first request. On postbacks the links keep their
            // classes through view state, and a click handler restyles after changing the
            // selection.
            if (!this.Page.IsPostBack)
            {
                ResetSelectedStyle();

            }




        }

        void lbnDesc_Click(object sender, EventArgs e)
        {
            this.IsAscending = false;
            RaisedEvent();
        }

        void lbnAsc_Click(object sender, EventArgs e)
        {
            this.IsAscending = true;
            RaisedEvent();
        }

        void lbn_Click(object sender, EventArgs e)
        {
            // The entry id is parsed back from the clicked link's ToolTip, which
            // CreateChildControls filled with an integer.
            SelectedSortId = int.Parse(((LinkButton)sender).ToolTip);
            RaisedEvent();
        }


    }
}
