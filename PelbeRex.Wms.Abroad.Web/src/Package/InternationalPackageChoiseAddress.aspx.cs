/*
 * Shows a customer's receive addresses on the page's first load. It reads CustomerCode from the
 * request, finds that customer in the ERP database, runs the address procedure, converts the rows
 * to address models and binds the type-1 addresses to the repeater. Any error is shown through the
 * page's message control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Utils;
using Mellatec.Utilities.Helpers;
using System.Net.Http;
using Mellatec.Api.Eto;
using Mellatec.Api.Enums;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Trace.ServerSide;
using PelbeRex.Wms.Core;
using Loda.Framework.Rabbit;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageChoiseAddress : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Postbacks do not query again, so the repeater keeps the rows it was bound with
                // on first load.
                if (!IsPostBack)
                {
                    BindDataList();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Lists the customer's addresses with AddressTypeId 1. Nothing is bound when no
        /// CustomerCode is given.
        /// </summary>
        public void BindDataList()
        {
            // The customer code must match the stored code exactly, including any prefix; it is
            // not normalized here.
            var customerCode = Request["CustomerCode"];
            if (!string.IsNullOrEmpty(customerCode))
            {
                using (var db = new ErpEntities())
                {
                    var c = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);
                    if (c == null)
                    {
                        // An unknown customer code throws here, and the catch in Page_Load shows
                        // the localized message.
                        throw new Mellatec.MellatecException(Config.ServiceId, (int)Mellatec.Api.SysCodes.AreaErpWeb.InternationalPackageChoiseAddress.SyCode_CustomerDoesNotExistPlaseRetry, 2, User.Language);
                    }
                    // @AddressTypeId is given only a SqlDbType and no value, and the address type
                    // is filtered in memory below instead.
                    SqlParameter[] parameters =
                    {
                        new SqlParameter("@CustomerId",c.CustomerId),
                        new SqlParameter("@AddressTypeId",System.Data.SqlDbType.BigInt)
                    };
                    var dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Erp, "[dbo].[GetCustomerReceiveAddress]", parameters);
                    List<Mellatec.Api.Domain.CustomerReceiveAddress> customerReceiveAddresses = MellatecConvert.ToModelList<Mellatec.Api.Domain.CustomerReceiveAddress>(dt);
                    // If the conversion returns null, DataSource becomes null and the repeater
                    // binds no rows.
                    rptCollect.DataSource = customerReceiveAddresses?.Where(p => p.AddressTypeId == 1)?.ToList();
                    rptCollect.DataBind();
                }
            }
        }
    }
}
