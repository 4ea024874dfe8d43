/*
 * Fills a drop-down with the non-deleted organizations, shown as an indented tree. During Init,
 * outside the designer, it loads them once into orgList. It adds each root organization (ParentId
 * 0) and then walks that root's descendants depth-first, so children always follow their parent.
 * The same cached list later maps the selected integer id back to the organization's UniqueId.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Security;
using Mellatec.Utilities.Helpers;
using System.Linq;
using System.Collections.Generic;

namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:OrganizationsDropDownList runat=server></{0}:OrganizationsDropDownList>")]
    public class OrganizationsDropDownList : DropDownList
    {
        /// <summary>
        /// Holds the non-deleted organizations loaded at Init; it stays null in design mode.
        /// </summary>
        List<Data.Passport.SqlClient.Organization> orgList;

        public OrganizationsDropDownList()
        {
            this.Init += new System.EventHandler(OrganizationsDropDownList_Init);
        }

        private void OrganizationsDropDownList_Init(object sender, EventArgs e)
        {
            if (this.DesignMode == false)
            {
                BindOrganizations();
            }
        }

        private void BindOrganizations()
        {
            using (var ctx = new Data.Passport.SqlClient.PassportEntities())
            {
                // Sorting by CreateOn here and at each level puts siblings oldest first.
                orgList = ctx.Organizations.Where(p => p.DeletionStateCode == 0).OrderBy(p => p.CreateOn).ToList();
                foreach (var org in orgList.Where(p => p.ParentId == 0).OrderBy(p => p.CreateOn).ToList())
                {
                    ListItem item = new ListItem(org.CnName, org.OrganizationId.ToString());
                    this.Items.Add(item);

                    addOtherDll("", org.OrganizationId, 1, this);
                }
            }
        }



        /// <summary>
        /// Recursion follows ParentId links within orgList, so an organization whose parent is
        /// deleted or absent never appears. Each level gets one more full-width space: a grandchild
        /// at deep 2 shows as two full-width spaces, then "|-" and its name.
        /// </summary>
        private void addOtherDll(string Pading, int parentId, int deep, DropDownList ddl)
        {
            foreach (var org in orgList.Where(p => p.ParentId == parentId).OrderBy(p => p.CreateOn).ToList())
            {
                string all = "";

                for (int i = 0; i < deep; i++)
                {
                    all += "　";
                }

                ListItem item = new ListItem(all + "|-" + org.CnName, org.OrganizationId.ToString());
                ddl.Items.Add(item);

                addOtherDll(all, org.OrganizationId, deep + 1, ddl);
            }
        }

        /// <summary>
        /// The UniqueId of the selected organization (item values are its integer
        /// OrganizationId); Guid.Empty when none is selected.
        /// </summary>
        public Guid SelectedOrganizationId
        {
            get
            {
                if (string.IsNullOrEmpty(this.SelectedValue))
                {
                    return Guid.Empty;
                }
                // The selected value is parsed back to an int and looked up in the list cached at
                // Init. First throws if it is not there, and a null UniqueId falls back to
                // Guid.Empty.
                return orgList.First(p => p.OrganizationId == int.Parse(this.SelectedValue)).UniqueId ?? Guid.Empty;
            }
            set
            {
                _initalSelectedOrganizationId = value;
            }
        }

        private Guid _initalSelectedOrganizationId;
    }
}
