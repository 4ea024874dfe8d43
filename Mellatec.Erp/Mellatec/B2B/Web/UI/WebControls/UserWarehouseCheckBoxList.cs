/*
 * Binds a check box list to the current user's cached warehouses, narrows them by WarehouseType
 * during Init, and puts a 全部 entry with value 0 in front. After rendering, the first checked value
 * is written to the session as UserWarehouseId, the same key the radio list writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using System.Data;
using Mellatec.Api.Enums;


namespace Mellatec.B2B.Web.UI.WebControls
{
    /// <summary>
    /// 输出一个指定的所有标准正常的仓库复选框列表
    /// </summary>
    [DefaultProperty("Text"), ToolboxData("<{0}:UserWarehouseCheckBoxList runat=server></{0}:UserWarehouseCheckBoxList>")]
    public class UserWarehouseCheckBoxList : CheckBoxList
    {
        List<Warehouse> list;

        #region 属性
        [Category("Required"), Description("字典")]
        public WarehouseTypes WarehouseType { get; set; }

        public UserWarehouseCheckBoxList()
        {
            Init += new EventHandler(UserWarehouseCheckBoxList_Init);
        }
        #endregion

        /// <summary>
        /// Runs once per request in Init, so WarehouseType must already be set from markup for the
        /// filter to apply. In the designer the cache lookup is skipped.
        /// </summary>
        private void UserWarehouseCheckBoxList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                var mgr = Kernel.GetService<ICacheService>();
                list = mgr.GetUserWarehouses();

                switch (WarehouseType)
                {
                    case WarehouseTypes.国内仓:
                        list = list.Where(p => p.IsNative).ToList();
                        break;
                    case WarehouseTypes.海外仓:
                        list = list.Where(p => p.IsAbroad).ToList();
                        break;
                    case WarehouseTypes.国内外仓:
                        list = list.Where(p => p.IsAbroad && !p.IsAgent && p.WarehouseId != 6).ToList();
                        break;
                    case WarehouseTypes.代发货仓:
                        list = list.Where(p => p.IsAgent).ToList();
                        break;
                    case WarehouseTypes.分仓:
                        list = list.Where(p => p.IsFenCang).ToList();
                        break;
                    case WarehouseTypes.总仓:
                        list = list.Where(p => p.IsZongCang).ToList();
                        break;
                    case WarehouseTypes.海外总仓:
                        list = list.Where(p => p.IsAbroadZongCang).ToList();
                        break;
                    case WarehouseTypes.全部:
                        break;
                    // Any type without a case of its own keeps the warehouses that are native or
                    // abroad.
                    default:
                        list = list.Where(p => p.IsNative || p.IsAbroad).ToList();
                        break;
                }

                DataSource = list;

                DataTextField = "WarehouseName";

                DataValueField = "WarehouseId";

                // Binding replaces the item collection, so the 全部 entry has to be inserted after
                // it to survive.
                DataBind();

                Items.Insert(0, new ListItem { Text = "全部", Value = "0" });

            }
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            base.Render(writer);
            // For a check box list, SelectedValue is the value of the first checked item. When
            // several are checked, only the lowest-index one reaches the session, and checking
            // only 全部 stores 0.
            if (!string.IsNullOrEmpty(SelectedValue))
            {
                HttpContext.Current.Session["UserWarehouseId"] = Int32.Parse(SelectedValue);
            }
        }

    }
}
