/*
 * Builds the warehouse drop-down for the signed-in user from the cached list of that user's
 * warehouses. Init filters that list by WarehouseType and orders it by SortOrder. It then puts a
 * localized placeholder with id 0 on top when asked for, and picks the item text column from the
 * user's culture before binding. On a first request it selects the warehouse stored under the
 * session key "UserWarehouseId", and Render saves the current selection under the same key, so the
 * choice follows the user from page to page.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Passport.Contracts;
using Mellatec.Translator;
using Mellatec.Cache.Contracts;
using Mellatec.Api.Enums;

namespace Mellatec.Web.UI.WebControls
{
    #region UserWarehousesDropDownList

    [ToolboxData("<{0}:UserWarehousesDropDownList runat=server></{0}:UserWarehousesDropDownList>")]
    public class UserWarehousesDropDownList : DropDownList
    {
        /// <summary>
        /// Holds the list that is bound; each filter and ordering step replaces it with a new list.
        /// </summary>
        List<Warehouse> list;
        public UserWarehousesDropDownList()
        {
            Init += UserWarehousesDropDownList_Init;
        }

        /// <summary>
        /// The filter used in Init, so it must be set before Init; any value without its own case
        /// in the switch falls to the default branch.
        /// </summary>
        [Category("Required"), Description("枚举")]
        public WarehouseTypes WarehouseType { get; set; }

        /// <summary>
        /// 在最前面输出“全部”（ID为空） 
        /// </summary>
        [Category("Required"), Description("在最前面输出“全部”（ID为空）"), DefaultValue(false)]
        public bool IsShowAllAtFirst
        {
            get
            {
                // A missing view-state entry means false, as DefaultValue states.
                if (ViewState["IsShowAllAtFirst"] == null) { return false; }
                return (bool)ViewState["IsShowAllAtFirst"];
            }
            set { ViewState["IsShowAllAtFirst"] = value; }
        }
        void UserWarehousesDropDownList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Assumes an authenticated MellatecIdentity; an anonymous request fails this cast.
                var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
                list = Kernel.GetService<ICacheService>().GetUserWarehouses();
                // A null result from the cache is treated as no warehouses, so the later steps
                // bind an empty list.
                if (list == null)
                {
                    list = new List<Warehouse>();
                }
                // Each case keeps the warehouses whose matching flags are set, and one warehouse
                // can pass several cases; for example, one marked IsAbroad and IsAgent appears
                // under 国外仓库 and 代理仓库 but not under 国外自营仓.
                switch (WarehouseType)
                {
                    case WarehouseTypes.国内仓库:
                        list = list.Where(p => p.IsNative).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.国外仓库:
                        list = list.Where(p => p.IsAbroad).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.国外分仓:
                        list = list.Where(p => p.IsAbroadFenCang).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.代理仓库:
                        list = list.Where(p => p.IsAgent).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.分仓:
                        list = list.Where(p => p.IsFenCang).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.总仓:
                        list = list.Where(p => p.IsZongCang).OrderBy((p) => p.SortOrder).ToList();
                        break;

                    case WarehouseTypes.国外总仓:
                        list = list.Where(p => p.IsAbroadZongCang).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    case WarehouseTypes.国外自营仓:
                        list = list.Where(p => p.IsAbroad && !p.IsAgent).OrderBy((p) => p.SortOrder).ToList();
                        break;
                    // "全部" keeps every warehouse of the cached list; it is copied when ordered
                    // below.
                    case WarehouseTypes.全部:
                        break;
                    default:
                        // Types without a case of their own keep the warehouses that are native or
                        // abroad.
                        list = list.Where(p => p.IsNative || p.IsAbroad).OrderBy((p) => p.SortOrder).ToList();
                        break;
                }

                // Applied after every branch, so 全部 ends up ordered as well; for the other
                // branches it repeats the same ordering.
                list = list.OrderBy((p) => p.SortOrder).ToList();
                if (IsShowAllAtFirst)
                {
                    // The placeholder is inserted after the warehouses are ordered, so it is
                    // always the first item.
                    list.Insert(0, new Warehouse { WarehouseId = 0, WarehouseName = Engine.GetText("请选择", identity.Culture), SortOrder = 0 });
                }
                // en-US uses WarehouseEnName, zh-CN uses WarehouseName, and every other culture
                // falls back to WarehouseKhName; for example, fr-FR shows WarehouseKhName.
                string datatextfield = identity.Culture == "en-US" ? "WarehouseEnName" :
                    (identity.Culture == "zh-CN" ? "WarehouseName" : "WarehouseKhName");
                DataSource = list;
                DataTextField = datatextfield;
                DataValueField = "WarehouseId";
                DataBind();

                // On a postback the posted choice and the view state stand (Mono restores the items' selection from
                // view state, so choosing the session's warehouse too would leave two items selected).
                if (HttpContext.Current.Session["UserWarehouseId"] != null && !Page.IsPostBack)
                {
                    int warehouseId = (int)HttpContext.Current.Session["UserWarehouseId"];
                    // Checked against the bound list, so a stored id that is not among the user's
                    // warehouses of this type leaves the default selection.
                    if ((DataSource as List<Warehouse>).Exists((o) =>
                    {
                        return o.WarehouseId == warehouseId;
                    }))
                    {
                        SelectedValue = warehouseId.ToString();
                    }

                }
            }
        }
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(this.SelectedValue))
            {
                // Saved on every render, first requests and the placeholder's 0 included, so the
                // next page's Init can restore it; a stored 0 is restored only where that page
                // also shows the placeholder.
                HttpContext.Current.Session["UserWarehouseId"] = int.Parse(this.SelectedValue);
            }
        }
        /// <summary>
        /// 当前选中仓库的ID
        /// </summary>
        public int SelectedWarehouseId
        {
            get
            {
                // With no items bound there is no selection, which reads as 0, the same value as
                // the placeholder.
                if (string.IsNullOrEmpty(SelectedValue))
                {
                    return 0;
                }
                return Convert.ToInt32(SelectedValue);
            }
        }
    }
    #endregion
}
