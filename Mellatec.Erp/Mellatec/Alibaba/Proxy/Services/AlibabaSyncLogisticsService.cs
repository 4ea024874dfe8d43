/*
 * Each public method puts its event's own fields into a JObject and hands it to Sync with a kind
 * name. Sync adds the buyer ids, the event type and the time, then sends everything through a
 * client built with a null token. Each method returns whatever SyncWms reports.
 */
using System;
using com.alibaba.trade.param;
using Mellatec.Server.Services.Contracts;
using NetOceanSDKLib;
using Newtonsoft.Json.Linq;

namespace Mellatec.Alibaba.Proxy.Services
{
    /// <summary>
    /// IAlibabaSyncLogisticsService over the 1688 open platform's WMS calls (the application's, no buying account's
    /// token): each event of the order with its kind, time and fields.
    /// </summary>
    public class AlibabaSyncLogisticsService : IAlibabaSyncLogisticsService
    {
        /// <summary>
        /// Writes into the JObject it is given, so the common keys would replace event fields with
        /// the same names; no caller here uses those names.
        /// </summary>
        static bool Sync(string kind, long orderId, string[] buyerIds, Enum type, DateTime time, JObject fields)
        {
            fields["buyerIds"] = new JArray(buyerIds);
            // Sends the enum member's name, not its integer value.
            fields["type"] = type.ToString();
            // Formats the time on a 24-hour clock with no zone, exactly as the DateTime holds it,
            // so a UTC time and a local time with the same clock reading look the same.
            fields["time"] = time.ToString("yyyy-MM-dd HH:mm:ss");
            return new AlibabaTradeClient(null).SyncWms(kind, orderId, fields);
        }

        /// <summary>
        /// Takes time before type, while the other methods take type before time; callers that pass
        /// arguments by position must follow each signature.
        /// </summary>
        public bool SyncProblem(long orderId, string[] buyerIds, DateTime time, WMS_PROBLEM_RECEIVE_TYPE type)
        {
            // A problem event carries only the common keys.
            return Sync("problem", orderId, buyerIds, type, time, new JObject());
        }

        public bool SyncPackageAccept(long orderId, string[] buyerIds, WMS_PACKAGE_ACCEPT_TYPE type, DateTime time, string warehouseName, string companyName, string expressNo)
        {
            return Sync("accept", orderId, buyerIds, type, time, new JObject { ["warehouseName"] = warehouseName, ["companyName"] = companyName, ["expressNo"] = expressNo });
        }

        public bool SyncQC(long orderId, string[] buyerIds, WMS_QC_TYPE type, DateTime time, long[] offerIds, string remark)
        {
            // offerIds is sent as a JSON array beside the remark.
            return Sync("qc", orderId, buyerIds, type, time, new JObject { ["offerIds"] = new JArray(offerIds), ["remark"] = remark });
        }

        public bool SyncWmsFacility(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long shipId, long shipOrderId, string lpName)
        {
            // The facility and warehouse events carry the same ship ids and differ only in the
            // last field, lpName or warehouseName.
            return Sync("facility", orderId, buyerIds, type, time, new JObject { ["shipId"] = shipId, ["shipOrderId"] = shipOrderId, ["lpName"] = lpName });
        }

        public bool SyncWmsWarehouse(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long shipId, long shipOrderId, string warehouseName)
        {
            return Sync("warehouse", orderId, buyerIds, type, time, new JObject { ["shipId"] = shipId, ["shipOrderId"] = shipOrderId, ["warehouseName"] = warehouseName });
        }

        public bool SyncWmsFCShip(long orderId, string[] buyerIds, WMS_SHIP_TYPE type, DateTime time, long signId, long signOrderId, string warehouseName)
        {
            // fcship carries sign ids rather than ship ids, although its type is a WMS_SHIP_TYPE.
            return Sync("fcship", orderId, buyerIds, type, time, new JObject { ["signId"] = signId, ["signOrderId"] = signOrderId, ["warehouseName"] = warehouseName });
        }

        public bool SyncSgin(long orderId, string[] buyerIds, WMS_SIGN_UP_TYPE type, DateTime time, long signId, long signOrderId, string signer, long[] offerIds, string remark)
        {
            // The sign event is the only one with both a signer and offer ids.
            return Sync("sign", orderId, buyerIds, type, time, new JObject { ["signId"] = signId, ["signOrderId"] = signOrderId, ["signer"] = signer, ["offerIds"] = new JArray(offerIds), ["remark"] = remark });
        }
    }
}
