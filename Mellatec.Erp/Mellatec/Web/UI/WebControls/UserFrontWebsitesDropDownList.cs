/*
 * Fills a drop-down with the signed-in user's front websites and remembers that user's last choice
 * between requests. On Init it binds the list from the cache service, with a placeholder of id 0
 * on top when asked for. It then reads a per-user entry from the center cache and selects that id
 * if the list holds it. When the selection changes on a postback, the new id is written back under
 * the same key, which is built from CryptHelper.GetMd5 of the user's display name.
 * SelectedWebsiteId reads and sets the choice as an integer.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Security;
using Mellatec.Api.Rights;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Cache.Contracts;
using Mellatec.Passport.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Translator;
using Mellatec.Utilities.Helpers;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
namespace Mellatec.Web.UI.WebControls
{
    #region UserFrontWebsitesDropDownList

    [ToolboxData("<{0}:UserFrontWebsitesDropDownList runat=server></{0}:UserFrontWebsitesDropDownList>")]
    public class UserFrontWebsitesDropDownList : DropDownList
    {
        /// <summary>
        /// Filled on Init, and the SelectedWebsiteId setter searches it, so that setter needs Init
        /// to have run first.
        /// </summary>
        List<FrontWebsite> list;
        ///<summary>
        /// 默认选中的项是否是第一项
        ///</summary>
        public bool? IsFirstSelected { get; set; }
        /// <summary>
        /// Resolved once when the control is constructed, and used both to read the remembered
        /// website id in Init and to write it on a selection change.
        /// </summary>
        readonly ICenterCacheService _cacheService = Kernel.GetService<ICenterCacheService>();
        public UserFrontWebsitesDropDownList()
        {
            Init += UserFrontWebsitesDropDownList_Init;
            SelectedIndexChanged+=UserFrontWebsitesDropDownList_SelectedIndexChanged;
        }

        void UserFrontWebsitesDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var user = (MellatecIdentity)Page.User.Identity;
            // The key must match the one read in Init. The entry lasts until 05:00 on the next day
            // (Today plus 1 day plus 5 hours), so a change made at 14:00 is kept overnight and
            // dropped early the following morning.
            _cacheService.SetObject(CryptHelper.GetMd5(user.DisplayName) + "UserLastFrontWebsiteId", int.Parse(SelectedValue),DateTime.Today.AddDays(1).AddHours(5));
        }

        void UserFrontWebsitesDropDownList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Anonymous requests get no items at all, because the cast below needs an
                // authenticated MellatecIdentity.
                if (!Page.User.Identity.IsAuthenticated) { return; }
                var user = (MellatecIdentity)Page.User.Identity;
                list = Kernel.GetService<ICacheService>().GetUserWebsites();
                // Only an explicit true adds the placeholder; null and false leave the list as it
                // was returned.
                if (IsFirstSelected.HasValue)
                {
                    if (IsFirstSelected.Value)
                    {
                        // Id 0 is also what SelectedWebsiteId returns when nothing is selected, so
                        // both cases read the same to callers.
                        list.Insert(0, new FrontWebsite { WebsiteId = 0, WebsiteName = "请选择" });
                    }
                }
                DataSource = list;
                DataTextField = "WebsiteName";
                DataValueField = "WebsiteId";
                DataBind();
                var lastSelectedId = _cacheService.GetObject<int?>(CryptHelper.GetMd5(user.DisplayName) + "UserLastFrontWebsiteId");
                // The remembered id is applied only when the bound list contains it; for example,
                // a stored 12 with websites 3 and 7 keeps the default selection.
                if (lastSelectedId.HasValue&&   list.Exists((o) =>
                {
                    return o.WebsiteId == lastSelectedId.Value;
                }))
                {
                    SelectedValue = lastSelectedId.Value.ToString();
                }
            }

        }

        /// <summary>
        /// 当前选中网站的ID
        /// </summary>
        public int SelectedWebsiteId
        {
            get
            {
                // An empty selection, as with no bound items, reads as 0, the placeholder's id.
                if (string.IsNullOrEmpty(SelectedValue))
                {
                    return 0;
                }
                return Convert.ToInt32(SelectedValue);
            }
            set
            {
                // Ids missing from the bound list are ignored, so setting 99 when only 3 and 7 are
                // listed leaves the current selection as it is.
                if (list.Exists((o) =>
                {
                    return o.WebsiteId == value;
                }))
                {
                    this.SelectedValue=value.ToString();
                }
            }
        }
    }
    #endregion
}
