/*
 * Runs inbound-warehouse box distribution: POST processes the given box numbers and GET calls
 * GetInWarehouseBoxDistributionServiceToMq. Each verb has its own static one-slot SemaphoreSlim,
 * so at most one POST and one GET run at a time in the process, though a POST and a GET can
 * overlap. A caller waits up to five minutes for its slot and then gets a TimeoutException. Once
 * inside, every exception is converted by ApiUtils.FollowException and the slot is released in the
 * finally block.
 */
using PelbeRex.OrdersApi.Core.Order;
using PelbeRex.Wms.Services;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Trace;
using Mellatec.Web.Http; 
using System;
using Mellatec.Web.Http.Filters;
using Mellatec.Api.Request.WMS;
using System.Collections.Concurrent;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 入库至仓库分销配置信息Controller
    /// </summary>
    public class InWareBoxDistributionController : MellatecApiController
    { 
        /// <summary>
        /// Shared by all requests; the keys are the HTTP verb names used below.
        /// </summary>
        private static readonly ConcurrentDictionary<string, SemaphoreSlim> _locks = new ConcurrentDictionary<string, SemaphoreSlim>();

        /// <summary>
        /// 处理包裹入库分销
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public MellatecResponse Post([FromBody] BoxDistributionServiceRequest request)
        {
            // If two first calls race, GetOrAdd still returns the one stored semaphore to both, so
            // the one-at-a-time limit holds.
            var semaphore = _locks.GetOrAdd("POST", _ => new SemaphoreSlim(1, 1));

            if (!semaphore.Wait(TimeSpan.FromMinutes(5)))
            {
                // Thrown before the try, so the finally does not release a slot this caller never
                // took, and FollowException does not convert this exception.
                throw new TimeoutException("获取信号量超时，可能有其他任务正在执行或出现死锁");
            }

            try
            {
                var boxDistributionManage = new BoxDistributionManage();
                boxDistributionManage.HandleInWarehouseBoxDistributionService(request.BoxNos);
                return new Mellatec.Api.Response.Express.NullResponse();
            }
            catch (Mellatec.MellatecException ex)
            {
                return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
            }
            catch (Exception ex)
            {
                // 一般异常（如 ObjectDisposedException）
                return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
            }
            finally
            {
                semaphore.Release();
            }
        }
        // GET api/InWareBoxDistribution
        public MellatecResponse Get()
        {
            var semaphore = _locks.GetOrAdd("GET", _ => new SemaphoreSlim(1, 1));

            if (!semaphore.Wait(TimeSpan.FromMinutes(5)))
            {
                throw new TimeoutException("获取信号量超时，可能有其他任务正在执行或出现死锁");
            }
            try
            {
                var boxDistributionManage = new BoxDistributionManage();
                boxDistributionManage.GetInWarehouseBoxDistributionServiceToMq();
                return new Mellatec.Api.Response.Express.NullResponse();
            }
            catch (Mellatec.MellatecException ex)
            {
                return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
            }
            catch (Exception ex)
            {
                    // 一般异常（如 ObjectDisposedException）
                    return ApiUtils.FollowException<Mellatec.Api.Response.Express.NullResponse>(ex);
            }
            finally
            {
                semaphore.Release();
            }
        }
 
    }
}
