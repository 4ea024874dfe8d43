/*
 * Returns one page of a customer's transport box list. The query parameters are copied into a
 * CustomerTransportBoxListByNewRequest that is used only for signature verification. The logged-in
 * customer's id and website id are then read, and TransportBoxManage.GetCustomerTransportBoxList
 * runs with the raw parameters. There is no try/catch, so failures propagate to the Web API
 * pipeline.
 */
using PelbeRex.Wms.Core;
using PelbeRex.OrdersApi.Core;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
namespace PelbeRex.OrdersApi.Server.Controllers
{
    [WebApiAuthFilter]
    public class TransportBoxByNewController : MellatecApiController
    {

        public TransportBoxesListGetResponse Get(string app_key, string page_size, string page_index, string language, string sign, string uniqueid, string from_date, string to_date, string pick_up_id, string currency_code = "", bool? status_id = null, byte? good_statu_id = null,string order_no="")
        {

            // new Guid(uniqueid) throws for a null or malformed value, so unlike some sibling
            // endpoints a uniqueid is mandatory here.
            var request = new CustomerTransportBoxListByNewRequest
            {
                App_Key = app_key,
                page_size = page_size,
                page_index = page_index,
                UniqueId = new Guid(uniqueid),
                Language = language,
                status_id = status_id,
                from_date = from_date,
                to_date = to_date,
                pick_up_id = pick_up_id,
                good_statu_id = good_statu_id,
                currency_code = currency_code,
                order_no= order_no,
            };
            var signUtils = new SignUtils<CustomerTransportBoxListByNewRequest>(request);
            signUtils.VerificationReq(sign);
            var customerId = GetLoginCustoemr.CustomerId;
            var websiteId = GetLoginCustoemr.Website.WebsiteId; //获取站点ID
            var manage = new TransportBoxManage();
            // currency_code is part of the signed request object but is not passed to the manager.
            return manage.GetCustomerTransportBoxList(customerId, status_id, page_size, page_index, language, from_date, to_date,
                pick_up_id, good_statu_id, websiteId,order_no);

        }
    }
}
