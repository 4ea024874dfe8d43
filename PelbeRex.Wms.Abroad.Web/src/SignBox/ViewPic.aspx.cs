/*
 * Shows one image whose address comes from the imgUrl request value; any error while setting it is
 * swallowed and the page renders without it.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ViewPic : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    Image1.ImageUrl = Request["imgUrl"];
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
