/*
 * A check-box list whose items are dictionary rows of one type, read from the ERP database when
 * the control initializes. Labels follow the signed-in user's culture.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;

namespace Mellatec.Web.UI.WebControls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:DictionaryCheckBoxList runat=server></{0}:DictionaryCheckBoxList>")]
    public class DictionaryCheckBoxList : CheckBoxList
    {
        public Mellatec.Api.Enums.Base_Dictionary TypeId
        {
            get;
            set;
        }

        /// <summary>
        /// Outside design mode, the query keeps rows whose Type equals TypeId cast to byte and
        /// whose DeletionStateCode is 0, sorted by DataIndex. km-KH and th-TH both take KHName,
        /// en-US takes EnName, id-ID takes IDName, and any other culture takes CnName. Each item's
        /// value is the row's Value. Items are added before base.OnInit runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (!this.DesignMode)
            {
                Mellatec.Security.MellatecIdentity user = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;

                using (ErpEntities erp = new ErpEntities())
                {
                    IQueryable<Mellatec.Data.SqlClient.Base_Dictionary> queryData =
                        from o in erp.Base_Dictionary.Where(o => o.Type == (byte)TypeId && o.DeletionStateCode == 0)
                        orderby o.DataIndex
                        select o;

                    foreach (var item in queryData.ToList())
                    {
                        this.Items.Add(new ListItem
                        {
                            Text = user.Culture == "km-KH" ? item.KHName : (user.Culture == "th-TH" ? item.KHName : (user.Culture == "en-US" ? item.EnName : user.Culture == "id-ID" ? item.IDName : item.CnName)),
                            Value = item.Value.ToString()
                        });
                    }
                }
            }
            base.OnInit(e);
        }
    }
}
