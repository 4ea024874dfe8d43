/*
 * Public province lookups that delegate straight to the static ProvinceManager: one takes a parent
 * region id, the other returns the Chinese provinces.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Messages;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 省份接口
    /// </summary>
    public class ProvinceController : MellatecApiController
    {

        /// <summary>
        /// 根据国家Id获取下属省份（注意该接口会根据当前网站获取相应语言的省份名称）
        /// </summary>
        /// <returns></returns>
        public ProvinceResponse Get(long regionId)
        {
            // regionId is handed over unchanged; no checks happen in this action.
            return ProvinceManager.GetProvinces(regionId);
        }

        /// <summary>
        /// 获取所有的中国省份数据
        /// </summary>
        /// <returns></returns>
        public ProvinceResponse Get()
        {
            return ProvinceManager.GetChineseProvince();
        }
    }
}
