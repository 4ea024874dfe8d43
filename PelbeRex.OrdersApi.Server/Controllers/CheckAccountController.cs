/*
 * Serves account data for the mall cross-check. GET returns the mall buy-agent account list and
 * POST checks an operation account, each through a fresh AccountManage per call.
 */
using PelbeRex.OrdersApi.Core;
using System.Net.Http;
using System.Web.Http;
using Mellatec.Api;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Response.Items;
using Mellatec.Security;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 账号管理
    /// </summary>
    public class CheckAccountController : ApiController
    {
        /// <summary>
        /// 获取商城互检代购账号
        /// </summary>
        /// <returns></returns>
        public MallBuyAgentAccountResponse Get()
        {
            // This instance is replaced by the manager's result, so the caller never receives it.
            MallBuyAgentAccountResponse response = new MallBuyAgentAccountResponse();
            var acc = new AccountManage();
            response = acc.GetMallAgentAccountList();


            return response;
        }

        /// <summary>
        /// 商城互检核对账号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Post([FromBody] CheckAccountRequest value)
        {

            var acc = new AccountManage();
            // The result of the check comes back to the client as a bare string.
            return acc.CheckOperationAccount(value);
        }
        

        public void Put(int id,[FromBody]string value)
        {
        }

        public void Delete(int id)
        {
        }
    }
}
