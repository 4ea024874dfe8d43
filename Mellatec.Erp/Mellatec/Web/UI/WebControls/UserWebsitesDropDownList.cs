/*
 * Binds a drop-down list to the websites the authenticated user may use and chooses its initial
 * selection. A website id set through SelectedWebsiteId takes priority. Otherwise the user's last
 * choice is reselected if it is still present; that choice is kept in the center cache under a key
 * derived from the MD5 of the display name. Changing the selection on postback writes the new
 * choice back to that cache entry.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Cache.Contracts;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;

namespace Mellatec.Web.UI.WebControls
{
	[ToolboxData("<{0}:UserWebsitesDropDownList runat=server></{0}:UserWebsitesDropDownList>")]
	public class UserWebsitesDropDownList : DropDownList
	{
		private List<FrontWebsite> list;

        private readonly ICenterCacheService _cacheService = Kernel.GetService<ICenterCacheService>();

		#region 属性

        public UserWebsitesDropDownList()
        {
            Init += new EventHandler(UserFrontWebsitesDropDownList_Init);
            SelectedIndexChanged += new EventHandler(UserFrontWebsitesDropDownList_SelectedIndexChanged);
        }

        private void UserFrontWebsitesDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            var identity = (MellatecIdentity)Page.User.Identity;
            // The entry expires at 05:00 on the following day; for example, a choice made at 23:30
            // on one day lasts until 05:00 the next morning.
            _cacheService.SetObject("{0}UserLastFrontWebsiteUniqueId".FormatWith(identity.DisplayName.GetMd5()),new Guid(SelectedValue),DateTime.Today.AddDays(1).AddHours(5));
        }


        private void UserFrontWebsitesDropDownList_Init(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Anonymous users get an unbound, empty list.
                if (!Page.User.Identity.IsAuthenticated) return;

                var identity = (MellatecIdentity)Page.User.Identity;

                var mgr = Kernel.GetService<ICacheService>();

                list = mgr.GetUserWebsites();

                DataSource = list;

                DataTextField = "WebsiteName";

                DataValueField = "UniqueId";

                DataBind();

                // When an explicit id is given but not found, nothing is selected and the cached
                // choice is not consulted.
                if (_initalSelectedWebsiteId != Guid.Empty)
                {
                    if (list.Exists(o => o.UniqueId == _initalSelectedWebsiteId))
                        SelectedValue = _initalSelectedWebsiteId.ToString();
                }
                else
                {
                    var lastSelectedId =
                    _cacheService.GetObject<Guid?>("{0}UserLastFrontWebsiteUniqueId".FormatWith(identity.DisplayName.GetMd5()));

                    if (lastSelectedId.HasValue && list.Exists(o => o.UniqueId == lastSelectedId.Value))
                        SelectedValue = lastSelectedId.Value.ToString();
                }
            }
        }


        #endregion

        public Guid SelectedWebsiteId
        {
            get
            {
                if (string.IsNullOrEmpty(SelectedValue)) return Guid.Empty;

                return new Guid(SelectedValue);

            }
            // The setter only records an id for Init to use, so it has to be assigned before Init;
            // setting it later does not change the selection.
            set { _initalSelectedWebsiteId = value; }
        }


		private Guid _initalSelectedWebsiteId;
	}
}
