/*
 * Returns the vehicle model list with each ModelName replaced by the name for the requested
 * language. All calls run one at a time under a static lock. Failures are logged and returned as a
 * typed error response.
 */
using PelbeRex.Wms.Core;
using System;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 车型列表
    /// </summary>
    public class VehicleModelController : MellatecApiController
    {
        /// <summary>
        /// This lock is shared by every request in the process, so loading and renaming the models
        /// are serialized.
        /// </summary>
        static readonly object obj = new object();
        /// <summary>
        /// 获取车辆类型列表
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public VehicleModelsResponse Get(string language)
        {
            lock (obj)
            {
                try
                {
                    var manage = new VehicleCarsManage();
                    var models = manage.GetVehicleModels();
                    foreach (var item in models)
                    {
                        // The match is exact and case-sensitive. "KH" uses ModelKhName and "EN"
                        // uses ModelEnName; anything else, including "en" or null, keeps
                        // ModelName.
                        item.ModelName = language == "KH" ? item.ModelKhName : (language == "EN" ? item.ModelEnName : item.ModelName);
                    }
                    return new VehicleModelsResponse
                    {
                        Models = models
                    };
                }
                catch (Mellatec.MellatecException kze)
                {
                    // Both catch branches log and convert the same way. The specific catch must
                    // come before the general one, or the code will not compile.
                    Instance.Error("【获取车辆型号列表】异常：" + kze.Message, kze);
                    return ApiUtils.FollowException<VehicleModelsResponse>(kze);
                }
                catch (Exception err)
                {
                    Instance.Error("【获取车辆型号列表】异常：" + err.Message, err);
                    return ApiUtils.FollowException<VehicleModelsResponse>(err);
                }
            }
        }
    }
}
