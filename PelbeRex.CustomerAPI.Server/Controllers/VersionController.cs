/*
 * Offers two version GET actions: a parameterless one that returns an empty string, and one that
 * returns a new VersionGetResponse.
 */
using System;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Trace;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class VersionController : MellatecApiController
    {

        public string Get()
        {
            return "";
        }

        #region GET Post

        /// <summary>
        /// 检测升级
        /// </summary>
        /// <param name="app_id">应用标识</param>
        /// <param name="major_version">主版本号</param>
        /// <param name="minor_version">次版本号</param>
        /// <returns>返回值</returns>
        // GET api/version
        public VersionGetResponse Get(Guid app_id, int major_version, int minor_version)
        {
            // The response is returned as constructed; an exception during construction is logged
            // and reported as ErrCode 500.15.2.
            try
            {
                var response = new VersionGetResponse();
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info(ex.Message, ex.StackTrace);
                var response = new VersionGetResponse
                {
                    ErrCode = "500.15.2",
                    ErrMsg = ex.Message,
                };
                return response;
            }


        }
        #endregion
    }
}
