/*
 * Pushes one product through the IAlibabaService from Kernel and then reads it back, doing this
 * for each of two fixed keys in turn. Both call results are discarded.
 */
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Collections.Generic;

namespace PelbeRex.Orders.Core
{
    public static class AliVipPriceUtils
    {
        /// <summary>
        /// 推送阿里Vip价格，到指定商品
        /// </summary>
        public static void SaveAliPriceForItem(ErpEntities db, string outid)
        {

            var iis = Kernel.GetService<IAlibabaService>();

            // long.Parse throws on a null, non-numeric or out-of-range outid, so nothing is pushed
            // in that case.
            var pubitemres1 = iis.PushProduct("74795657-7e61-4c91-ac5d-f4b04d832039", "", new List<long> { long.Parse(outid) });
            var pubitemgetres1 = iis.GetProduct("74795657-7e61-4c91-ac5d-f4b04d832039", "", long.Parse(outid));

            // This pair runs only if the first pair returned without throwing.
            var pubitemres2 = iis.PushProduct("157a952d-ca8c-49ae-886e-0ac5d573da51", "", new List<long> { long.Parse(outid) });
            var pubitemgetres2 = iis.GetProduct("157a952d-ca8c-49ae-886e-0ac5d573da51", "", long.Parse(outid));

        }
    }
}
