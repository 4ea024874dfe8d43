/*
 * Binds a radio button list to the current user's cached warehouses, filters them by WarehouseType
 * during Init, and adds no leading 全部 entry. After rendering, the chosen warehouse id is stored in
 * the session under UserWarehouseId, the key shared with the check box list.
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
    /// 输出一个指定的所有标准正常的仓库单选钮列表
    /// </summary>
    [ToolboxData("<{0}:UserWarehouseRadioList runat=server></{0}:UserWarehouseRadioList>")]
    public class UserWarehouseRadioList : RadioButtonList
    {
        List<Warehouse> list;

        #region 属性
        [Category("Required"), Description("字典")]
        public WarehouseTypes WarehouseType { get; set; }

        public UserWarehouseRadioList()
        {
            Init += new EventHandler(UserWarehouseRadioList_Init);
        }
        #endregion

        /// <summary>
        /// Filtering and binding happen in Init, so the items are rebuilt on every request. The
        /// posted choice is matched against these rebuilt items later in the page lifecycle.
        /// </summary>
        private void UserWarehouseRadioList_Init(object sender, EventArgs e)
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
                    // Unlike the check box list, agent warehouses are kept here as long as they
                    // are abroad.
                    case WarehouseTypes.国内外仓:
                        list = list.Where(p => p.IsAbroad && p.WarehouseId != 6).ToList();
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
                    case WarehouseTypes.全部:
                        break;
                    // Any type without a case here, including 海外总仓, falls through to the
                    // native-or-abroad warehouses.
                    default:
                        list = list.Where(p => p.IsNative || p.IsAbroad).ToList();
                        break;
                }

                DataSource = list;

                DataTextField = "WarehouseName";

                DataValueField = "WarehouseId";

                DataBind();

            }
        }
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            base.Render(writer);
            // Nothing is written when no item is selected, so the session keeps whatever value an
            // earlier page stored.
            if (!string.IsNullOrEmpty(SelectedValue))
            {
                HttpContext.Current.Session["UserWarehouseId"] = Int32.Parse(SelectedValue);
            }
        }

    }
}
