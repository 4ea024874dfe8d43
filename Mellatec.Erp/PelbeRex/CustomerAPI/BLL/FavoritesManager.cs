/*
 * Manages a customer's product favorites: adding one without duplicates, deleting one the customer
 * owns, and reading a page of them through a stored procedure. Writes go through ErpEntities,
 * while the paged read uses DB.GetDataSet against the Customer database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using Mellatec;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Request;
using Mellatec.Data.FAQ.SqlClient;
using Mellatec.Api.Domain.CRM;
using Mellatec.Utilities;

namespace PelbeRex.CustomerAPI.BLL
{
    public class FavoritesManager
    {
        public ProductFavoritesResponse CreateFavorites(ProductFavoritesRequest request, long cid)
        {
            ProductFavoritesResponse resp = new ProductFavoritesResponse();

            using (ErpEntities edm = new ErpEntities())
            {
                // A favorite counts as the same when OutProductId, ProductUrl and customer all
                // match; repeating the call returns the existing ID without saving anything.
                var fav = edm.CustomerFavorites.FirstOrDefault(p => (p.OutProductId == request.OutProductId && p.ProductUrl == request.ProductUrl && p.CustomerId == cid));
                if (fav != null)
                {
                    resp.Id = fav.ID;
                    return resp;
                }
                CustomerFavorite entity = new CustomerFavorite()
                {
                    ID = Guid.NewGuid(),
                    OutProductId = request.OutProductId,
                    ProductUrl = request.ProductUrl,
                    ProductName = request.ProductName,
                    ProductImgUrl = request.ProductImgUrl,
                    CustomerId = cid,
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    MallId = request.MallId
                };
                edm.CustomerFavorites.AddObject(entity);
                edm.SaveChanges();
                resp.Id = entity.ID;
                return resp;
            }
        }

        public void DeleteFavorites(Guid Id, long cid)
        {
            using (ErpEntities edm = new ErpEntities())
            {
                // Matching on both Id and cid means an unknown id, or one belonging to another
                // customer, is ignored without error.
                var customerFavorite = edm.CustomerFavorites.FirstOrDefault(p => p.ID == Id && p.CustomerId == cid);
                if (customerFavorite != null)
                {
                    edm.CustomerFavorites.DeleteObject(customerFavorite);
                    edm.SaveChanges();
                }
            }
        }

        public FavoritesGetResponse GetFavorites(FavoritesGetRequest request, long cid)
        {
            FavoritesGetResponse resp = new FavoritesGetResponse();

            SqlParameter[] parms = new[]
            {
                new SqlParameter("@CustomerId",cid),
                new SqlParameter("@PageIndex",request.Page),
                 new SqlParameter("@PageSize",request.PageSize)
            };
            // GetCustomerFavorites must return two result sets. The first row and column of table
            // 0 holds the total count, and table 1 holds the page of favorites.
            DataSet list = DB.GetDataSet(DB.DataBase.Customer, "GetCustomerFavorites", parms);

            resp.Total = DataTypeHelper.GetInt(list.Tables[0].Rows[0][0].ToString());
            resp.FavirutesList = list.Tables[1].ToList<Favirutes>();
            return resp;

        }
    }

}
