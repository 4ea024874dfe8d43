/*
 * Carries four text values for one box: serial number, code, weight and size, with no logic or
 * checks.
 */
using System.Web;
using System.Web.Http;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class BoxDetail
    {
        public string BoxSerialNo { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Weight and size are plain strings, so no number format or unit is enforced here.
        /// </summary>
        public string Weight { get; set; }
        public string Size { get; set; }
    }
}
