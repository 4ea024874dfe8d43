/*
 * Lists, adds and removes favorites for the signed-in customer through FavoritesManager, taking
 * the customer id from GetLoginCustoemr. These actions do no signature check and have no catch
 * blocks, so any exception passes straight to the framework.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class CustomerFavoritesController : MellatecApiController
    {
        public FavoritesGetResponse Get([FromUri]FavoritesGetRequest value)
        {
            var customerid = GetLoginCustoemr.CustomerId;
            var favoritesBLL = new FavoritesManager();
            return favoritesBLL.GetFavorites(value, customerid);
        }

        public ProductFavoritesResponse Post([FromBody]ProductFavoritesRequest value)
        {
            var rsp = new ProductFavoritesResponse();
            var customerid = GetLoginCustoemr.CustomerId;
            var favoritesBLL = new FavoritesManager();

            // Post also deletes: when Id is present, that favorite is removed and an empty
            // response is returned without running Verify.
            if (value.Id.HasValue)
            {
                favoritesBLL.DeleteFavorites(value.Id.Value, customerid);
                return rsp;
            }

            // Verify returns error text; any non-empty text is thrown as a MellatecException
            // carrying that message.
            var verify = value.Verify();

            if (!string.IsNullOrEmpty(verify))
            {
                throw new MellatecException(verify);

            }
            return favoritesBLL.CreateFavorites(value, customerid);
        }
    }
}
