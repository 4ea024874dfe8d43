/*
 * A drop-down list showing the HS-code hierarchy as an indented, flat list. It loads every
 * HSCodeInfo from the HS-code service on Init and keeps them in _list. Starting from the root
 * nodes (ParentId Guid.Empty), it walks the hierarchy depth first. A "please select" item with
 * Guid.Empty as its value is then put first. _list is reused later to map the selected value back
 * to a record and to style items when rendering.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Mellatec.Api.Domain.HSCode;

namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:HSCodeDropDownList runat=server></{0}:HSCodeDropDownList>")]
    public class HSCodeDropDownList : DropDownList
    {
        /// <summary>
        /// Filled only in BuildTree during Init. SelectedHSCodeInfo and RenderContents both read
        /// it, so they depend on Init having run.
        /// </summary>
        List<HSCodeInfo> _list;

        /// <summary>
        /// 当前选定的记录
        /// </summary>
        public HSCodeInfo SelectedHSCodeInfo
        {
            get
            {
                Guid id;
                // Empty, or the Guid.Empty prompt, returns null. A value that is not a Guid falls
                // through to Guid.Parse, which throws FormatException.
                if (string.IsNullOrEmpty(SelectedValue) || Guid.TryParse(SelectedValue, out id) && id == Guid.Empty)
                    return null;
                return _list.FirstOrDefault(p => p.Id == Guid.Parse(SelectedValue));
            }
        }

        public HSCodeDropDownList()
        {
            // Building in the Init event puts the items in place before view state and posted
            // selection are applied.
            Init += new EventHandler(HSCodeDropDownList_Init);
        }

        void HSCodeDropDownList_Init(object sender, EventArgs e)
        {
            BuildTree();
        }

        private void BuildTree()
        {
            _list = Kernel.GetService<Server.Services.Contracts.IHSCodeService>().GetAllHSCodeInfos();

            //遍历处理子节点
            _list.Where(p => p.ParentId == Guid.Empty).ToList().ForEach(p => AddNode(p, Items, 0));

            // Inserted after the tree is built, so the prompt ends up at index 0 ahead of all root
            // nodes.
            Items.Insert(0, new ListItem("请选择", Guid.Empty.ToString()));
        }

        /// <summary>
        /// 递归添加子节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="level"></param>
        private void AddNode(HSCodeInfo node, ListItemCollection items, int level)
        {
            // The indent is two dashes per level; e.g. a node at level 2 is shown as "----"
            // followed by its HSName.
            var space = new string('-', level * 2);
            items.Add(new ListItem(space + node.HSName, node.Id.ToString()));

            // Children are looked up only for nodes not marked IsLeaf. They are found by ParentId
            // and added right after their parent, one level deeper.
            if (!node.IsLeaf)
                _list.Where(p => p.ParentId == node.Id).ToList().ForEach(c => AddNode(c, items, level + 1));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (ListItem item in Items)
            {
                // Every item value must parse as a Guid. The prompt's Guid.Empty usually matches
                // no record, so it is left unstyled.
                var hsCode = _list.FirstOrDefault(p => p.Id == Guid.Parse(item.Value));
                if (hsCode != null)
                {
                    // Non-leaf nodes are rendered disabled, so only leaf codes can be picked.
                    // Supervised codes are shown in red.
                    if (!hsCode.IsLeaf)
                    {
                        item.Attributes["disabled"] = "disabled";
                    }
                    if (hsCode.IsSupervise)
                    {
                        item.Attributes["style"] = "color: red;";
                    }
                }
            }

            base.RenderContents(writer);
        }
    }
}
