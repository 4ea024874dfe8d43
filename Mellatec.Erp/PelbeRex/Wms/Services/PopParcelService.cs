/*
 * Sends an outbound notice for a stock-out order and links its boxes to end-parcel records.
 * PddOutNotice loads box rows and their per-box express numbers from a stored procedure. It packs
 * them into a SyncPDDOutboundEto and publishes that as JSON to a RabbitMQ exchange. Only after
 * publishing does it call UpdateEndPackage. UpdateEndPackage creates any missing box parcel rows
 * and points each contained parcel at its box through ParentOrder, saving all changes in one
 * batch.
 */
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Eto;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Data;
using System.Security.Cryptography;
using PelbeRex.Data.Finance.SqlClient;

namespace PelbeRex.Wms.Services
{
    public class PopParcelService
    {
        public void PddOutNotice(string stockOutSerialNo, Guid uniqueId, int wareId, int targetId, string userName)
        {
            var parameters = new[]
            {
                new SqlParameter("@UniqueId", uniqueId)
            };
            // The procedure returns two tables: the first has one row per box, and the second has
            // detail rows keyed by boxid.
            var ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.MongoDb, "dbo.GetStockOutOrderInfoData", parameters);

            var masterEto = new SyncPDDOutboundEto
            {
                ExecuteTime = DateTime.UtcNow.AddHours(8),
                ExecuteUser = userName,
                StockOutSerialNo = stockOutSerialNo,
                WarehouseId = wareId,
                TargetWarehouseId = targetId,
            };
            var master = ds.Tables[0];

            List<SyncPDDOutboundPackageEto> packages = new List<SyncPDDOutboundPackageEto>();
            if (master.Rows.Count > 0)
            {
                foreach (DataRow row in master.Rows)
                {
                    var eto = new SyncPDDOutboundPackageEto();
                    eto.OutboundMailNo = row["boxserialno"].ToString();//箱子码
                    // Scales boxweight by 1000 and truncates toward zero; for example 1.2345
                    // becomes 1234, which UpdateEndPackage stores with unit "g".
                    eto.Weight = (int)((decimal)row["boxweight"] * 1000);//箱子重量
                    // Blank dimensions become 0, while non-integer text such as "12.5" makes
                    // int.Parse throw.
                    eto.Length = string.IsNullOrEmpty(row["boxlength"].ToString()) ? 0 : int.Parse(row["boxlength"].ToString());//箱子长
                    eto.Width = string.IsNullOrEmpty(row["boxwidth"].ToString()) ? 0 : int.Parse(row["boxwidth"].ToString());//宽
                    eto.Height = string.IsNullOrEmpty(row["boxheight"].ToString()) ? 0 : int.Parse(row["boxheight"].ToString());//高
                    var cd = row["boxid"].ToString();
                    // Single quotes in the box id are doubled so the Select filter stays a valid
                    // string literal. CopyToDataTable throws when no rows match, so each box needs
                    // at least one detail row.
                    var cds = ds.Tables[1].Select($"boxid = '{cd.Replace("'", "''")}'").CopyToDataTable();
                    var details = new List<SyncPDDOutboundDetailEto>();
                    foreach (DataRow item in cds.Rows)
                    {
                        details.Add(new SyncPDDOutboundDetailEto { MailNo = item["expressno"].ToString(), ExpressCode = string.Empty });//颗粒
                    }
                    eto.InboundMailDetails = details;//颗粒信息
                    packages.Add(eto);
                }
            }
            masterEto.PackageInfos = packages;

            // The message is published before any database update, so it is sent even if
            // UpdateEndPackage later fails.
            new RabbitProducerBuilder()
                .SetExchange(RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Exchange, "direct", false)
                .SetQueue(RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Queue)
                .SetRoutingKey(RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.RoutingKey)
                .Build()
                .PublishMessage(JsonConvert.SerializeObject(masterEto));

            UpdateEndPackage(packages, stockOutSerialNo);
        }

        /// <summary>
        /// Runs all lookups and inserts in one context with a single SaveChanges. Any exception,
        /// including a missing stock-out order, is logged and swallowed, so callers never see a
        /// failure.
        /// </summary>
        private void UpdateEndPackage(List<SyncPDDOutboundPackageEto> etos, string serialNo)
        {
            try
            {
                using (var db = new ErpEntities())
                {
                    // Supplies the receiver and warehouse fields for box rows that have to be
                    // created.
                    var master = db.StockOutOrders.FirstOrDefault(p => p.StockOutSerialNo == serialNo);
                    foreach (var eto in etos)
                    {
                        string boxNo = eto.OutboundMailNo;
                        // A box is matched to an existing end-parcel row by its box number used as
                        // LogisticsOrderCode.
                        var item = db.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == boxNo);
                        // New box rows take both their logistics and tracking codes from the box
                        // number, with dimensions in cm and weight in g.
                        if (item == null)//如果箱子不存在新增箱子明细
                        {
                            item = new EndParcelDetail
                            {
                                ParcelId = 0,
                                LogisStatus = 13,
                                LogisticsOrderCode = boxNo,
                                TrackingNumber = boxNo,
                                Weight = eto.Weight,
                                WeightUnit = "g",
                                Length = eto.Length,
                                Width = eto.Width,
                                Height = eto.Height,
                                DimensionUnit = "cm",
                                Volume = 0,
                                VolumeUnit = "m³",
                                ReceiverName = master.ReceiverName,
                                ReceiverPhone = master.Mobile,
                                ReceiverMobile = master.Mobile,
                                ParcelType = 10,
	                            ReceiverAddress = master.Address,
                                 WarehouseId = master.WarehouseId,
                                TargetWarehouseId = master.TargetWarehouseId,
                                CreatedOn = DateTime.Now,
                                CreatedById = 0,
                                CreatedByName = "sys",
                            };
                            db.EndParcelDetails.AddObject(item);
                           
                        }
                        foreach (var etoDe in eto.InboundMailDetails)
                        {
                            // Express numbers with no matching end-parcel row are skipped
                            // silently.
                            var line = db.EndParcelDetails.FirstOrDefault(x => x.LogisticsOrderCode == etoDe.MailNo);
                            if (line != null)
                            {
                                line.ParentOrder = boxNo;
                                line.ModifiedById = 0;
                                line.ModifiedByName = "sys";
                                line.ModifiedOn = DateTime.Now;
                            }
                        }
                    }
                    // Inserts and ParentOrder updates are saved together, so an error stops all of
                    // them from being saved.
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The log line records the stock-out serial number and the exception message only.
                Mellatec.Trace.ServerSide.Instance.Info($"pdd装箱更新末端信息失败{serialNo}异常原因：{ex.Message}");
            }
        }
    }
    

}
