/*
 * Address-book endpoints for the signed-in member behind the auth filter. Every action reads the
 * logged-in customer through the base controller's GetLoginCustoemr and builds a
 * ReceiveAddressesManager for that CustomerId. It then forwards the call: detail, filtered list,
 * create-or-update, delete or set default. The controller does no validation of its own.
 */
using Mellatec.Api.Enums;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;
using Mellatec.Messages;

using System;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 会员地址簿接口类（新API）
    /// </summary>
    [WebApiAuthFilter]
    public class ReceiveAddresses_NewController : MellatecApiController
    {
        /// <summary>
        /// Language and addressid are forwarded as received.
        /// </summary>
        public CustomerAddressDetailResponse Get(String Language,Int64 addressid) {
           
            var customer = GetLoginCustoemr;
            ReceiveAddressesManager manager = new ReceiveAddressesManager(customer.CustomerId);
            return manager.GetCustomerAddressDetail(Language, addressid);

        }
        /// <summary>
        /// 获取会员地址列表
        /// </summary>
        /// <param name="addresstypeid">0：全部地址,1：收货地址,2：提货门店，默认0</param>
        /// <param name="SearchText">门店名称/城市名称</param>
        /// <returns></returns>
        public ReceiveAddressesResponse Get(string App_Key, string UniqueId, string Sign, string Language,byte addresstypeid, string SearchText = null)
        {
            var customer = GetLoginCustoemr;
            ReceiveAddressesManager manager = new ReceiveAddressesManager(customer.CustomerId);
            // The third argument is always the fixed string CN, whatever the caller sends.
            return manager.GetReceiveAddresses(addresstypeid,SearchText,"CN");
        }

        /// <summary>
        /// 添加&修改会员地址
        /// </summary>
        /// <returns></returns>
        public ReceiveAddressesResponse Post([FromBody]CustomterReceiveAddressesRequest value)
        {
            var customer = GetLoginCustoemr;
            ReceiveAddressesManager manager = new ReceiveAddressesManager(customer.CustomerId);
            // One endpoint serves both create and update; CreateOrUpdateReceiveAdderss decides
            // which from the request.
            return manager.CreateOrUpdateReceiveAdderss(value);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public ReceiveAddressesResponse Delete(long id)
        {
            var customer = GetLoginCustoemr;
            ReceiveAddressesManager manager = new ReceiveAddressesManager(customer.CustomerId);
            return manager.DeleteReceiveAddress(id);
        }


        /// <summary>
        /// Setting the default address is mapped to PUT, with the whole body passed to
        /// SetDefaultAddress.
        /// </summary>
        public ReceiveAddressesResponse Put([FromBody]SetCustomerDefaultAddressRequest req)
        {
            var customer = GetLoginCustoemr;
            ReceiveAddressesManager manager = new ReceiveAddressesManager(customer.CustomerId);
            return manager.SetDefaultAddress(req);
        }

    }
}
