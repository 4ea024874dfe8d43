/*
 * Page for the transport boxes of an international order. On the first request BindData reads the
 * CTWOrderNo query value. Its only declared controls are a form and a repeater.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api.Enums;

using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class TransportBoxList : MemberPage
    {
        /// <summary>
        /// 页面方法
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                BindData();
            }
        }

        public void BindData()
        {
            // A missing CTWOrderNo key yields null here rather than an exception.
            string orderNumber = Request.QueryString["CTWOrderNo"];
        }

       
    }
}
