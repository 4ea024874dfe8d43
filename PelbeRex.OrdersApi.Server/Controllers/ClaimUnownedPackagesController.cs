/*
 * Lets the signed-in customer claim an unowned package by express number. The request's picture
 * list is turned into a one-column DataTable. That table goes with the express number, package
 * name, customer id, display name and language to
 * ClaimUnownedPackagesManage.OperActionPackagesManage. Any exception becomes an
 * OperResultValueResponse through ApiUtils.FollowException.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using PelbeRex.Crm.Services;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Admin;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using static System.Net.Mime.MediaTypeNames;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class ClaimUnownedPackagesController : MellatecApiController
    {
        public OperResultValueResponse Post([FromBody] CreateClaimUnownedPackagesRequest req)
        {
            try
            {
                OperResultValueResponse resopns = new OperResultValueResponse();
                ClaimUnownedPackagesManage claimUnownedPackages = new ClaimUnownedPackagesManage();

                var customer = (MellatecIdentity)HttpContext.Current.User.Identity;

                DataTable dt = new DataTable();

                // The ExpressPic column is added on both branches, so the table always has the
                // same shape. For example, two pictures give two rows, and a null or empty list
                // gives zero rows.
                if (req.PicList!=null && req.PicList.Count >0)
                {
                    dt.Columns.Add("ExpressPic");
                    foreach (var item in req.PicList)
                    { 
                        dt.Rows.Add(item);
                    }
                }
                else
                {
                    dt.Columns.Add("ExpressPic");
                }

                // customer.CustomerId is passed twice, filling two separate parameters of the
                // manager call.
                resopns = claimUnownedPackages.OperActionPackagesManage(req.ExpressNo, customer.CustomerId, req.PackageName, customer.CustomerId, customer.DisplayName, dt, req.Language);

                return resopns;

            }
            catch (Exception ex)
            {
                return ApiUtils.FollowException<OperResultValueResponse>(ex);
            }

        }
    }
}
