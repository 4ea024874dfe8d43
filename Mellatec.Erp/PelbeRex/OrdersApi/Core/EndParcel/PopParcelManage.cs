using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Loda.Framework.Rabbit;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums.EndParcel;
using Mellatec.Api.Eto;
using Mellatec.Api.Request.Package;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;
using PelbeRex.Wms.Services;

namespace PelbeRex.OrdersApi.Core.EndParcel
{
    /// <summary>
    /// 拼多多/淘宝末端包裹: the platforms' notices on their parcels (deleted, intercepted, a decrypted waybill, a combined
    /// bag, a Taobao waybill change), the Pinduoduo boxes' tracks and the outbound notices sent again.
    /// </summary>
    public class PopParcelManage
    {
        /// <summary>
        /// 小黄车自动重传: every stock-out order holding a platform parcel that no box holds yet (its outbound notice
        /// never went, or its record failed) sends its outbound notice again.
        /// </summary>
        public void PopAutoMakeUpTask()
        {
            var dt = DB.GetData(DB.DataBase.Erp, "dbo.GetPopMakeUpStockOutOrders");
            foreach (DataRow row in dt.Rows)
            {
                // One order's failure is logged and the others still go.
                try
                {
                    OutNotice(row["StockOutSerialNo"].ToString(), (Guid)row["UniqueId"], Convert.ToInt32(row["WarehouseId"]),
                        row["TargetWarehouseId"] == DBNull.Value ? 0 : Convert.ToInt32(row["TargetWarehouseId"]));
                }
                catch (Exception ex)
                {
                    Mellatec.Trace.ServerSide.Instance.Info($"小黄车自动重传失败{row["StockOutSerialNo"]}异常原因：{ex.Message}");
                }
            }
        }

        /// <summary>
        /// 小黄车单点重传: one exception sent again, a stock-out order's outbound notice or a box's track.
        /// </summary>
        public void PopMakeUpTask(int exceptionType, string orderNo)
        {
            switch ((PopExceptionType)exceptionType)
            {
                case PopExceptionType.OutNotice:
                    using (var db = new ErpEntities())
                    {
                        var order = db.StockOutOrders.FirstOrDefault(o => o.StockOutSerialNo == orderNo);
                        if (order == null)
                        {
                            throw new MellatecException("出库单不存在：" + orderNo);
                        }
                        OutNotice(order.StockOutSerialNo, order.UniqueId, order.WarehouseId, order.TargetWarehouseId ?? 0);
                    }
                    break;
                case PopExceptionType.Track:
                    if (PublishTracks(p => p.LogisticsOrderCode == orderNo) == 0)
                    {
                        throw new MellatecException("箱子不存在：" + orderNo);
                    }
                    break;
                default:
                    throw new MellatecException("未知的异常类型：" + exceptionType);
            }
        }

        private static void OutNotice(string serialNo, Guid uniqueId, int wareId, int targetId)
        {
            new PopParcelService().PddOutNotice(serialNo, uniqueId, wareId, targetId, "sys");
        }

        /// <summary>
        /// 自编底包推送: the bag is kept as a box (ParcelType 10, as the outbound notice keeps them) and the parcels
        /// known here point at it.
        /// </summary>
        public void SyncCombinedBag(SyncCombinedBagRequest input)
        {
            if (input == null || string.IsNullOrEmpty(input.BagNo) || input.ExpressNos == null || input.ExpressNos.Count == 0)
            {
                throw new MellatecException("底包号和包裹不能为空");
            }
            using (var db = new ErpEntities())
            {
                var parcels = db.EndParcelDetails.Where(x => input.ExpressNos.Contains(x.LogisticsOrderCode)).ToList();
                var unknown = input.ExpressNos.Except(parcels.Select(p => p.LogisticsOrderCode)).ToList();
                if (unknown.Count > 0)
                {
                    throw new MellatecException("包裹不存在：" + string.Join(",", unknown));
                }
                var bag = db.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == input.BagNo);
                if (bag == null)
                {
                    var first = parcels.First();
                    bag = new EndParcelDetail
                    {
                        ParcelId = 0,
                        LogisStatus = first.LogisStatus,
                        LogisticsOrderCode = input.BagNo,
                        TrackingNumber = input.BagNo,
                        ParcelType = 10,
                        ReceiverName = first.ReceiverName,
                        ReceiverMobile = first.ReceiverMobile,
                        ReceiverAddress = first.ReceiverAddress,
                        WarehouseId = first.WarehouseId,
                        TargetWarehouseId = first.TargetWarehouseId,
                        CreatedOn = DateTime.Now,
                        CreatedById = 0,
                        CreatedByName = "sys"
                    };
                    db.EndParcelDetails.AddObject(bag);
                }
                bag.Weight = input.Weight;
                bag.WeightUnit = input.WeightUnit;
                foreach (var parcel in parcels)
                {
                    parcel.ParentOrder = input.BagNo;
                    parcel.ModifiedById = 0;
                    parcel.ModifiedByName = "sys";
                    parcel.ModifiedOn = DateTime.Now;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 同步pdd解密面单物流信息: the parcel takes the receiver of its decrypted waybill.
        /// </summary>
        public void SyncPDDLogisticsTicket(SyncPopLogisticsTicketRequest request)
        {
            using (var db = new ErpEntities())
            {
                var parcel = db.EndParcelDetails.FirstOrDefault(x => x.TrackingNumber == request.TrackingNumber);
                if (parcel == null)
                {
                    throw new MellatecException("包裹不存在：" + request.TrackingNumber);
                }
                parcel.ReceiverName = request.ReceiverName;
                parcel.ReceiverMobile = request.ReceiverMobile;
                parcel.ReceiverPhone = request.ReceiverMobile;
                parcel.ReceiverProvince = request.ReceiverProvince;
                parcel.ReceiverCity = request.ReceiverCity;
                parcel.ReceiverDistrict = request.ReceiverDistrict;
                parcel.ReceiverAddress = request.ReceiverAddress;
                parcel.ModifiedById = 0;
                parcel.ModifiedByName = "sys";
                parcel.ModifiedOn = DateTime.Now;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 拼多多删除通知: the inbound packages of the deleted parcels are deleted.
        /// </summary>
        public void SyncPopDeleteNotice(List<string> expressNos)
        {
            if (expressNos == null || expressNos.Count == 0)
            {
                throw new MellatecException("单号不能为空");
            }
            using (var db = new ErpEntities())
            {
                foreach (var package in db.TransportPackages.Where(p => expressNos.Contains(p.ExpressNo) && p.DeletionStateCode == 0).ToList())
                {
                    package.DeletionStateCode = 1;
                    package.ModifiedById = 0;
                    package.ModifiedByName = "sys";
                    package.ModifiedOn = DateTime.Now;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 拼多多物流信息: the tracks of the Pinduoduo boxes that moved in the last day go to the platform's queue.
        /// </summary>
        public void SyncPDDLogisticsTrack()
        {
            var since = DateTime.Now.AddDays(-1);
            PublishTracks(p => (p.ModifiedOn ?? p.CreatedOn) >= since);
        }

        /// <summary>The boxes (ParcelType 10) that the filter takes, their tracks in one message; how many.</summary>
        private static int PublishTracks(System.Linq.Expressions.Expression<Func<EndParcelDetail, bool>> filter)
        {
            List<PopParcelTrackEto> tracks;
            using (var db = new ErpEntities())
            {
                tracks = db.EndParcelDetails.Where(p => p.ParcelType == 10).Where(filter).ToList()
                    .Select(p => new PopParcelTrackEto { MailNo = p.LogisticsOrderCode, Status = p.LogisStatus, OpTime = p.ModifiedOn ?? p.CreatedOn, WarehouseId = p.WarehouseId })
                    .ToList();
            }
            if (tracks.Count > 0)
            {
                new RabbitProducerBuilder()
                    .SetExchange(RabbitMqExchangeAndKeyConst.SendPopTrack.Exchange, "direct", false)
                    .SetQueue(RabbitMqExchangeAndKeyConst.SendPopTrack.Queue)
                    .SetRoutingKey(RabbitMqExchangeAndKeyConst.SendPopTrack.RoutingKey)
                    .Build()
                    .PublishMessage(JsonConvert.SerializeObject(tracks));
            }
            return tracks.Count;
        }

        /// <summary>
        /// 平台通知拦截逆向: the parcel is held (an intercept record, locked), once.
        /// </summary>
        public void SyncReverseNotice(SyncReverseNoticeRequest input)
        {
            if (input == null || string.IsNullOrEmpty(input.ExpressNo))
            {
                throw new MellatecException("拦截单号不能为空");
            }
            using (var db = new ErpEntities())
            {
                if (db.InterceptPackageRecords.Any(p => p.ExpressNo == input.ExpressNo))
                {
                    return;
                }
                db.InterceptPackageRecords.AddObject(new InterceptPackageRecord
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressNo = input.ExpressNo,
                    Remark = input.Reason,
                    IsLock = true,
                    CreatedOn = DateTime.Now,
                    CreatedById = 0,
                    CreatedByName = "sys",
                    ModifiedOn = DateTime.Now,
                    ModifiedById = 0,
                    ModifiedByName = "sys"
                });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// 淘宝物流信息更新: the order's parcel takes the new waybill number, and the change goes to Taobao's queue.
        /// </summary>
        public void TaoBaoLogisticsUpdate(TaoBaoLogisticsUpdateRequest input)
        {
            if (input == null || string.IsNullOrEmpty(input.OrderNo) || string.IsNullOrEmpty(input.ExpressNo))
            {
                throw new MellatecException("订单号和运单号不能为空");
            }
            using (var db = new ErpEntities())
            {
                var parcel = db.EndParcelDetails.FirstOrDefault(x => x.OrderNo == input.OrderNo);
                if (parcel == null)
                {
                    throw new MellatecException("订单不存在：" + input.OrderNo);
                }
                parcel.TrackingNumber = input.ExpressNo;
                parcel.ModifiedById = 0;
                parcel.ModifiedByName = "sys";
                parcel.ModifiedOn = DateTime.Now;
                db.SaveChanges();
            }
            new RabbitProducerBuilder()
                .SetExchange(RabbitMqExchangeAndKeyConst.TaoBaoLogisticsUpdate.Exchange, "direct", false)
                .SetQueue(RabbitMqExchangeAndKeyConst.TaoBaoLogisticsUpdate.Queue)
                .SetRoutingKey(RabbitMqExchangeAndKeyConst.TaoBaoLogisticsUpdate.RoutingKey)
                .Build()
                .PublishMessage(JsonConvert.SerializeObject(input));
        }

        /// <summary>
        /// 同步财务出库仓库和快递公司信息: the Pinduoduo bill items whose bundle is a stocked-out box of ours take its
        /// warehouse and stock-out time.
        /// </summary>
        public void SyncFinanceStockOutOrderInfo()
        {
            DB.ExecuteNonQueryWithStoreProcedure("dbo.SyncPopFinanceStockOut", DB.DataBase.Finance);
        }
    }
}
