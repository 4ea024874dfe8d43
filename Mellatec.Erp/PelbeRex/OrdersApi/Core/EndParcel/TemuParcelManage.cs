/*
 * Reads parcel trace rows and warehouse rows from stored procedures and publishes them to RabbitMQ
 * as JSON. Trace rows go out in batches of up to 50 per message, and each batch is logged after
 * publishing. Warehouse rows go out as one message, and the row count is logged.
 */
using System.Data.SqlClient;
using System.Linq;
using Galrenex.Framework.Rabbit;
using Mellatec.Api;
using Mellatec.Api.Eto;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Trace.ServerSide;

namespace PelbeRex.OrdersApi.Core.EndParcel
{
    /// <summary>
    /// TEMU末端推送逻辑
    /// </summary>
    public class TemuParcelManage
    {

        /// <summary>
        /// TEMU出库轨迹推送
        /// </summary>
        public void TemuStockOutTraces()
        {
            using (var erpDb = new ErpEntities())
            {
                // Tables[0] requires the procedure to return at least one result set; its rows are
                // then mapped onto TemuParcelStatusEto objects.
                var ds = DB.GetDataSet(DB.DataBase.Wms, "dbo.[GetTemuTraces]", new SqlParameter[0]);
                var dt = ds.Tables[0];
                var resultList = dt.ToList<TemuParcelStatusEto>();
                var batchSize = 50;
                // Rows are grouped by their position divided by 50, so 120 rows give batches of
                // 50, 50 and 20. The query is lazy and runs only when the loop below enumerates
                // it; an empty result publishes nothing.
                var batchedData = resultList
                   .Select((code, index) => new { code, index })
                   .GroupBy(x => x.index / batchSize)
                   .Select(g => g.Select(x => new TemuParcelStatusEto
                   {
                       OrderNo = x.code.OrderNo,
                       OpTime = x.code.OpTime,
                       OpUserName = x.code.OpUserName,
                       Operate = x.code.Operate,
                       EnOperate = x.code.EnOperate,
                       KhOperate = x.code.KhOperate,
                       OpLocation = x.code.OpLocation,
                       Remark = x.code.Remark,
                       Status = x.code.Status
                   }).ToList());
                // One producer, built with the exchange, queue and routing key of the
                // parcel-status callback, is reused for every batch.
                var record = new RabbitProducerBuilder().SetExchange(RabbitMqExchangeAndKeyConst.TemuParcelStatusCallBack.Exchange)
                                                        .SetQueue(RabbitMqExchangeAndKeyConst.TemuParcelStatusCallBack.Queue)
                                                        .SetRoutingKey(RabbitMqExchangeAndKeyConst.TemuParcelStatusCallBack.RoutingKey)
                                                        .Build();
                foreach (var item in batchedData)
                {
                    var message = JsonConvert.SerializeObject(item) ;
                    record.PublishMessage(message);
                    Instance.Info($"TEMU末端包裹状态推送：" + message);
                }
            }
        }
        /// <summary>
        /// 同步所有站点信息
        /// </summary>
        public void TemuSyncAllWarehouse()
        {
            var ds = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetAllWarehousesByPop", new SqlParameter[0]);
            var dt = ds.Tables[0];
            var resultList = dt.ToList<SyncAllWarehousEto>();
            var record = new RabbitProducerBuilder().
                 SetExchange(RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty.Exchange).
                 SetQueue(RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty.Queue).
                 SetRoutingKey(RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty.RoutingKey).
                 Build();
            // The whole list is serialized into one message, so an empty result still publishes an
            // empty JSON array.
            record.PublishMessage(JsonConvert.SerializeObject(resultList));
            Instance.Info($"TEMU同步站点信息Count：{resultList.Count()}");
        }

    }
}
