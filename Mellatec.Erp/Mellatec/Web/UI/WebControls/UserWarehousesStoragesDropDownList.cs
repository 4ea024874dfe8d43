/*
 * Builds a drop-down list of the storages the current user may access, keeps only storages whose
 * warehouse matches WarehouseType, and orders them by SortOrder. During Init it reads the user's
 * storages and warehouses from the cache service, filters them, optionally prepends a translated
 * 请选择 placeholder, binds, and preselects the storage id held in the session under UserStorageId if
 * that id is still in the list. Render writes the selection back to the same session key, so the
 * choice carries from page to page within a session. SelectedStorageId exposes the selection as a
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Cache.Contracts;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// 指定的用户Id正常的所有权限内仓库集合的下拉列表
    /// </summary>
    [ToolboxData("<{0}:UserWarehousesStoragesDropDownList runat=server></{0}:UserWarehousesStoragesDropDownList>")]
    public class UserWarehousesStoragesDropDownList : DropDownList
    {
        List<Storage> list;

        #region 属性
        [Category("Required"), Description("枚举")]
        public WarehouseTypes WarehouseType { get; set; }

        public UserWarehousesStoragesDropDownList()
        {
            Init += new EventHandler(UserWarehousesStoragesDropDownList_Init);
        }

        /// <summary>
        /// Defaults to false when never set, matching the designer default.
        /// </summary>
        [Category("Required"), Description("在最前面输出“全部”（ID为空）"), DefaultValue(false)]
        public bool IsShowAllAtFirst
        {
            get
            {
                if (ViewState["IsShowAllAtFirst"] == null) return false;

                return (bool)ViewState["IsShowAllAtFirst"];
            }
            set { ViewState["IsShowAllAtFirst"] = value; }
        }
        #endregion

        /// <summary>
        /// The identity cast here supplies the culture used to translate the placeholder text.
        /// </summary>
        private void UserWarehousesStoragesDropDownList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                var identity = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
                var mgr = Kernel.GetService<ICacheService>();
                // A null storage collection from the cache becomes an empty list, so the filtering
                // below still runs and simply binds nothing.
                list = mgr.GetUserWarehouseStorages() ?? new List<Storage>();

                {
                    var warehouses = mgr.GetUserWarehouses();

                    switch (WarehouseType)
                    {
                        case WarehouseTypes.国内仓:
                            warehouses = warehouses.Where(p => p.IsNative).OrderBy(p=>p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.海外仓:
                            warehouses = warehouses.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.俄罗斯仓:
                            warehouses = warehouses.Where(p => p.IsAbroadFenCang).OrderBy(p => p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.代发货仓:
                            warehouses = warehouses.Where(p => p.IsAgent).OrderBy(p=>p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.分仓:
                            warehouses = warehouses.Where(p => p.IsFenCang).OrderBy(p => p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.总仓:
                            warehouses = warehouses.Where(p => p.IsZongCang).OrderBy(p => p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.海外总仓:
                            warehouses = warehouses.Where(p => p.IsAbroadZongCang).OrderBy(p => p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.海外分仓:
                            warehouses = warehouses.Where(p => p.IsAbroad && !p.IsAgent).OrderBy(p=>p.SortOrder).ToList();
                            break;
                        case WarehouseTypes.全部:break;
                        default:
                            // Types without a case keep native or abroad warehouses, while 全部
                            // leaves the warehouse list unfiltered.
                            warehouses = warehouses.Where(p => p.IsNative || p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
                            break;
                    }


                    // ids is a lazy query over the filtered warehouses and is evaluated again for
                    // each storage tested. The warehouse ordering does not affect the result,
                    // which is sorted by the storages' own SortOrder.
                    var ids = warehouses.Select(x => x.WarehouseId);
                    list = list.Where(x => ids.Contains(x.WareHouseId)).OrderBy(p => p.SortOrder).ToList();
                }

                // The placeholder has StorageId 0 and SortOrder 0; it is inserted after the
                // storages are ordered, so it is always the first item.
                if (IsShowAllAtFirst)
                    list.Insert(0, new Storage { StorageId = 0,
                        StorageName = Mellatec.Translator.Engine.GetText("请选择", identity.Culture),
                        WareStorage = Mellatec.Translator.Engine.GetText("请选择", identity.Culture),
                        SortOrder = 0});

                // ToList yields a List<Storage>, which the session lookup below relies on when it
                // casts DataSource back.
                DataSource = list.ToList();

                DataTextField = "WareStorage";

                DataValueField = "StorageId";

                DataBind();

                if (HttpContext.Current.Session["UserStorageId"] != null)
                {
                    // Restoring the selection here in Init happens before posted data is loaded,
                    // so a value the user posts back can still replace it. An id that is no longer
                    // in the list is ignored.
                    var storageId = (int)HttpContext.Current.Session["UserStorageId"];

                    var items = DataSource as List<Storage>;

                    if (items.Exists(o => o.StorageId == storageId))
                        SelectedValue = storageId.ToString();
                }
            }
        }


        /// <summary>
        /// The session is updated after the base rendering, so the value saved is the one shown in
        /// this response.
        /// </summary>
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            base.Render(writer);
            if (!string.IsNullOrEmpty(SelectedValue))
            {
                HttpContext.Current.Session["UserStorageId"] = Int32.Parse(SelectedValue);
            }
        }

        /// <summary>
        /// Returns 0 when nothing is selected. The placeholder also has value 0, so both cases read
        /// the same. For example, a selected value of "15" gives 15.
        /// </summary>
        public long SelectedStorageId
        {
            get
            {
                if (string.IsNullOrEmpty(this.SelectedValue)) return 0;

                return Convert.ToInt64(this.SelectedValue);

            }
        }
    }
}
