/*
 * Sets an HTML control's class attribute to the WareColourStyle of the record returned by
 * PublicMethod.GetAgentWarehouseInfo for a warehouse id.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Core
{
    public class WarehousesListColor
    {
        /// <summary>
        /// 根据当前登录仓库ID，绑定相应的样式
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public static HtmlControl WarehousesColor(int warehouseId, HtmlControl htmlControl)
        {
            // Same reference as the argument, so the caller's control is changed in place and the
            // returned object is that same control.
            HtmlControl htmlControls = htmlControl;

            PublicMethod publicMethod = new PublicMethod();
            PelbeRex.Wms.Core.Domain.AgentWarehouse agentWarehouseSubject =
                publicMethod.GetAgentWarehouseInfo(warehouseId);

            // If no record is found or its WarehouseId is 0, the class attribute is left
            // untouched; otherwise it is replaced whole.
            if (agentWarehouseSubject != null && agentWarehouseSubject.WarehouseId > 0)
            {
                htmlControls.Attributes["class"] = agentWarehouseSubject.WareColourStyle;
            }

            return htmlControls;
        }
    }
}
