/*
 * Serves country data: GET returns the country list in a language, and POST returns details for
 * one country id. Both copy the incoming fields into a fresh CountryRequest, verify its signature
 * and then call CountryManager. Any failure is converted into a MellatecException with fixed codes
 * and the caller's language. Put and Delete do nothing.
 */
using System;
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 获取国家信息
    /// </summary>
    public class CountryController : MellatecApiController
    {
        /// <summary>
        /// 获取国家信息
        /// </summary>
        public CountryResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                CountryResponse response = new CountryResponse();
                #region 请求参数


                CountryRequest request = new CountryRequest()
                {
                    App_Key = App_Key,
                    UniqueId = System.Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                //验签名
                SignUtils<CountryRequest> BindSign = new SignUtils<CountryRequest>(request);
                int v = BindSign.VerificationReq(request.Sign);

                #endregion

                // Any exception, whether from the manager or from parsing UniqueId above, becomes
                // the same fixed MellatecException.
                response = CountryManager.GetCountry(Language);
                return response;

            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("获取国家异常", ex);
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        /// <summary>
        /// 获取当前国家的信息
        /// </summary>
        public CountryResponse Post([System.Web.Http.FromBody]CountryRequest value)
        {
            try
            {
                CountryResponse response = new CountryResponse();
                #region 请求参数


                // The rebuilt request carries App_Key, UniqueId, countryId and Sign but not
                // Language, so Language is absent from the object handed to SignUtils.
                CountryRequest request = new CountryRequest()
                {
                    App_Key = value.App_Key,
                    UniqueId = value.UniqueId,
                    countryId=value.countryId,
                    Sign = value.Sign
                };
                //验签名
                SignUtils<CountryRequest> BindSign = new SignUtils<CountryRequest>(request);
                int v = BindSign.VerificationReq(request.Sign);

                #endregion

                response = CountryManager.GetCountryInfo(value.countryId);
                return response;

            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("获取国家信息异常", ex);
                // The error message language comes from the body's Language, which the rebuilt
                // request omits.
                throw new MellatecException(500, 176, 18, value.Language);
            }
        }

        public void Put(int id, [System.Web.Http.FromBody]string value)
        {
        }

        public void Delete(int id)
        {
        }
    }
}
