/*
 * Keeps the records of electronic screens (EStations) and their light-strip tags
 * (EStationLightStrips) in step with binding actions and device heartbeats. The binding and
 * heartbeat methods each open their own ErpEntities context. Each one looks rows up by a key (ApId
 * for screens, TagId and BoxSerialNo for strips), inserts or updates them, and commits with a
 * single SaveChanges call. BindEStation writes the warehouse binding of a screen and
 * ReceiveEStationHeartbeat writes its device and network details. Both use the same ApId key, so a
 * row created by either method is later updated by the other. Timestamps are stored as UTC plus
 * eight hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using Mellatec.Api.Request.EStation;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;

namespace PelbeRex.OrdersApi.Core.Order
{
    /// <summary>
    /// 电子屏
    /// </summary>
    public class LightStripMenage
    {
        /// <summary>
        /// 电子屏绑定商品柜
        /// </summary>
        public void BindEStation()
        {
            using (var erp = new ErpEntities())
            {
                // The warehouse id and access-point id are fixed literals in this method, so each
                // call binds the same screen to the same warehouse.
                int warehouseId = 123456;
                string apId = "90A9F7300A4F";
                // Screens are keyed by ApId; with FirstOrDefault, if several rows share an ApId
                // only the first returned is rebound.
                var estation = erp.EStations.FirstOrDefault(x => x.ApId == apId);
                if (estation == null)
                {
                    // A screen not yet seen gets a row with binding data only; because its Mac is
                    // empty, the first heartbeat for this ApId will pass the MAC check and fill
                    // every device field.
                    estation = new EStation
                    {
                        UniqueId = Guid.NewGuid(),
                        ApId = apId,
                        WarehouseId = warehouseId,
                        BindOn = DateTime.UtcNow.AddHours(8),
                        BindUserId = 0,
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                    };
                    erp.EStations.AddObject(estation);
                }
                else
                {
                    // An existing row, possibly created by a heartbeat, keeps its device details
                    // and only has its warehouse, bind time and bind user replaced.
                    estation.WarehouseId = warehouseId;
                    estation.BindOn = DateTime.UtcNow.AddHours(8);
                    estation.BindUserId = 0;//绑定的时候才绑定人，保持断开自动脱离即可
                }
                erp.SaveChanges();
            }
        }

        /// <summary>
        /// 电子瓶绑定商品柜
        /// </summary>
        public void BindLightStrip()
        {
            using (var erp = new ErpEntities())
            {
                int warehouseId = 123456;
                string tagId = "90A9F7300A4F";
                string boxNo = "";

                // Two separate lookups, both read before anything changes: est is the strip record
                // for this tag, eslTag is whichever strip currently holds the target box.
                var est = erp.EStationLightStrips.FirstOrDefault(x=>x.TagId == tagId);

                var eslTag = erp.EStationLightStrips.FirstOrDefault(x=>x.BoxSerialNo == boxNo);

                if (eslTag != null)
                {
                    // The box already belongs to this same tag, so the rebind is refused with an
                    // exception and nothing is saved.
                    if (eslTag.TagId == tagId)
                    {
                        throw new Exception("已绑定，请勿重复绑定！");
                    }
                    else
                    {
                        // Another tag holds the box, so it is released (box cleared, status 0) and
                        // the box ends up bound to one tag only. Example: tag T1 holds box B;
                        // binding T2 to B clears T1 here and assigns B to T2 below, both written
                        // by the one SaveChanges.
                        eslTag.BoxSerialNo = null;
                        eslTag.TagStatus = 0;
                    }
                }

                // Unknown tag: a new strip row with status 1 and no access point is added.
                if (est == null)
                {
                    est = new EStationLightStrip
                    {
                        UniqueId = Guid.NewGuid(),
                        ApId = null,
                        TagId = tagId,
                        WarehouseId = warehouseId,
                        BoxSerialNo = boxNo,
                        TagStatus = 1,//正常
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                    };
                    erp.EStationLightStrips.AddObject(est);
                }
                else
                {
                    // Known tag: moved to this warehouse and box, and set back to status 1 even if
                    // it had been released earlier.
                    est.WarehouseId = warehouseId;
                    est.BoxSerialNo = boxNo;
                    est.TagStatus = 1;//正常
                }

                erp.SaveChanges();
            }
        }


        /// <summary>
        /// 箱子电子瓶查询
        /// </summary>
        public void LightStripSearch()
        {
            using (var erp = new ErpEntities())
            {

                int warehouseId = 123456;
                List<string> boxNos = new List<string>();


                // Reads the strip rows of the listed boxes in this warehouse; an empty list
                // matches no rows.
                var tagList = erp.EStationLightStrips.Where(x => boxNos.Contains(x.BoxSerialNo) && x.WarehouseId == warehouseId).ToList();
                

                erp.SaveChanges();
            }
        }

        /// <summary>
        /// 出库后解绑光条
        /// </summary>
        public void OutStockLightStop()
        {
           
        }

        /// <summary>
        /// 心跳信息更新
        /// </summary>
        /// <param name="request"></param>
        public void ReceiveEStationHeartbeat(EStationInforRequest request)
        {
            using (var erp = new ErpEntities())
            {
                // Heartbeats are matched by the device ID stored as ApId, the same key
                // BindEStation uses, so heartbeat and binding data meet in one row.
                var estation = erp.EStations.FirstOrDefault(x => x.ApId == request.ID);

                if (estation == null)
                {
                    //首次连接新增
                    estation = new EStation
                    {
                        UniqueId = Guid.NewGuid(),
                        ApId = request.ID,
                        Mac = request.MAC,
                        Alias = request.Alias,
                        ClientType = request.ClientType,
                        ServerAddress = request.ServerAddress,
                        Parameters = Newtonsoft.Json.JsonConvert.SerializeObject(request.Parameters),
                        LocalIP = request.LocalIP,
                        SubnetMask = request.SubnetMask,
                        Gateway = request.Gateway,
                        Heartbeat = request.Heartbeat,
                        DummyVersion = request.DummyVersion,
                        AppVersion = request.AppVersion,
                        TotalCount = request.TotalCount,
                        SendCount = request.SendCount,
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                    };
                    // A first heartbeat creates the row with device data but no warehouse or bind
                    // fields; those come only from BindEStation.
                    erp.EStations.AddObject(estation);

                }
                else
                {
                    //设备经常被拆换，数据错乱，约定即以MAC为准，如果MAC相同，其它字段都以此次最新记录为准
                    if (string.IsNullOrEmpty(estation.Mac) || estation.Mac == request.MAC)
                    {
                        estation.Mac = request.MAC;
                        estation.Alias = request.Alias;
                        estation.ClientType = request.ClientType;
                        estation.ServerAddress = request.ServerAddress;
                        // Parameters is stored as JSON text from Newtonsoft, the same form the
                        // insert branch writes.
                        estation.Parameters = Newtonsoft.Json.JsonConvert.SerializeObject(request.Parameters);
                        estation.LocalIP = request.LocalIP;
                        estation.SubnetMask = request.SubnetMask;
                        estation.Gateway = request.Gateway;
                        estation.Heartbeat = request.Heartbeat;
                        estation.DummyVersion = request.DummyVersion;
                        estation.AppVersion = request.AppVersion;
                    }
                    // Counters and ModifiedOn change on every heartbeat, even when the MAC differs
                    // and the fields above are kept. Example: stored Mac M1, heartbeat with M2, so
                    // Mac stays M1 while TotalCount, SendCount and ModifiedOn take the new values.
                    estation.TotalCount = request.TotalCount;
                    estation.SendCount = request.SendCount;
                    estation.ModifiedOn = DateTime.UtcNow.AddHours(8);
                }
                erp.SaveChanges();
            }
        }

        /// <summary>
        /// 电子屏推送结果
        /// </summary>
        /// <param name="request"></param>
        public void ReceiveEStationResult(EStationResultRequest request)
        {
            
        }
    }
}
