using System.Web.UI;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// The site's submit button: the pages set its Text, Visible and Enabled and handle its Click,
    /// all as on the standard button.
    /// </summary>
    [ToolboxData("<{0}:Button runat=server></{0}:Button>")]
    public class Button : System.Web.UI.WebControls.Button
    {
    }
}
