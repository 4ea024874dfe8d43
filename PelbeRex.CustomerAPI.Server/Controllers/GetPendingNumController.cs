/*
 * Returns the two counts shown in the customer's message centre: orders with certain statuses and
 * sources, and unexpired coupons in one status. One SQL text with two scalar subqueries runs
 * against the main database. Its single result row is then mapped onto UserCenterResponse by
 * ToEntity.
 */
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;
using System.Data.SqlClient;
using System.Web;
using Mellatec.Data;
using System.Data;
using Mellatec;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
  /// <summary>
  /// 请求消息中心信息
  /// </summary>
  [WebApiAuthFilter]
  public class GetPendingNumController : MellatecApiController
  {
    /// <summary>
    /// 请求消息中心信息
    /// </summary>
    /// <returns></returns>
    public UserCenterResponse Get()
    {
      var customerId = GetLoginCustoemr.CustomerId;
      // Each status in the IN list (3, 4 and 180) is at most 200, so the Status <= 200 condition
      // never drops a row that the list keeps. ExpiredOn is compared against the database server's
      // clock through GETDATE().
      var sb = $"SELECT \n    (SELECT COUNT(1) FROM trade.CustomerOrders \n     WHERE Status <= 200 AND CustomerOrderSourceId IN (5, 10, 40) AND Status IN (3,4,180) AND CustomerId = '{customerId}') AS OrderNum,\n    (SELECT COUNT(1) FROM [balance].[Coupons] \n     WHERE [CouponStatusId] = 5 AND ExpiredOn > GETDATE() AND OwnerCustomerId = '{customerId}') AS CouponNum;";
      var data = Mellatec.Data.SqlClient.DB.GetData(sb.ToString(), Mellatec.Data.SqlClient.DB.DataBase.Main);
      UserCenterResponse entity = data.ToEntity<UserCenterResponse>();
      return entity;
    }



  }
}
