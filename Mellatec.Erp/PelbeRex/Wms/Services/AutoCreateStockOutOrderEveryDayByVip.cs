/*
 * Runs as a scheduled background job that ships combined VIP packages. The constructor reads the
 * window and interval from the VIP出库 worker setting, or falls back to 14:00 to 14:30 and 7200. Run
 * calls the stored procedure dbo.GetTransportPackageByCombineService on the China database and
 * uses three result tables: combine records with an express number, freight types per record, and
 * stock-in serial numbers per record and freight type. For each combine record it creates one
 * VIP快递 stock-out order per freight type, links the matching stock-ins to it, closes the record
 * and saves. An exception anywhere is caught outside the loop, so it ends the whole pass.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using System.ComponentModel;
using Mellatec.Data;
using static Mellatec.Data.SqlClient.Db;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
using CustomerBasicSetting = Mellatec.Api.Domain.CustomerBasicSetting;
using Location = Mellatec.Data.SqlClient.Db.Location;
using StockOutStatuTypes = Mellatec.Api.Enums.StockOutStatus;
using TransportPackageStatuType = Mellatec.Api.Enums.TransportPackageStatus;
using PackageSourceType = Mellatec.Api.Enums.PackageSources;
using WarehouseIdType = Mellatec.Api.Enums.Warehouses;
using WorkServiceType = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 自动出库 VIP（上一步是入库 入中国仓操作）
    /// </summary>
    public class AutoCreateStockOutOrderEveryDayByVip : Mellatec.Server.Services.Contracts.IAsyncWorker
    {


        public AutoCreateStockOutOrderEveryDayByVip()
        {
            int startHour = 14;
            int startMinute = 0;
            int startSecond = 0;
            int endHour = 14;
            int endMinute = 30;
            int endSecond = 0;

            // Default interval, used only when no worker setting is stored.
            int interval = 7200;
            // A stored setting replaces all seven defaults together.
            AsyncWorkerSetting LocationParameter = PublicMethod.GetAsyncWorker((byte)WorkServiceType.VIP出库);
            if (LocationParameter != null)
            {
                startHour = LocationParameter.FromHour;
                startMinute = LocationParameter.FromMinute;
                startSecond = LocationParameter.FromSecond;
                endHour = LocationParameter.EndHour;
                endMinute = LocationParameter.EndMinute;
                endSecond = LocationParameter.EndSecond;
                interval = LocationParameter.Interval;
            }
            this.FromTime = new TimeSpan(startHour, startMinute, startSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = interval;

        }




        #region IBackgroundWorker成员
        /// <summary>
        /// Stays null until Run stores the worker it was given.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return this._bw;
            }
        }

        public string Name
        {
            get { return "VIP出库"; }
        }

        /// <summary>
        /// Does one pass over the combine records returned by the stored procedure; progress
        /// messages go through bw.
        /// </summary>
        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (var db = new Db(Location.Master))
                {
                    List<string> codeList = new List<string>();
                    List<CustomerBasicSetting> transpackageList = PublicMethod.GetTranspackageCodeList(db);
                    if (transpackageList.Count() > 0)
                        codeList = transpackageList.Select(p => p.CustomerCode).Distinct().ToList();

                    var CreateOrderService = Kernel.GetService<IOrderService>();
                    var warehouseService = Kernel.GetService<IStorageService>();

                    // 调用中国存储过程 
                    SqlParameter[] paras = new SqlParameter[] { };
                    // The procedure takes no parameters; tables 1 and 2 of the result are read
                    // only when table 0 has rows.
                    DataSet ds = DB.GetDataSet(DB.DataBase.China, "dbo.GetTransportPackageByCombineService", paras);
                    _bw.ReportProgress(1, string.Format("总共需要强制出库客户人数：{0} 个", ds.Tables[0].Rows.Count));
                    int j = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataTable primaryTbl = ds.Tables[0];
                        DataTable priceTbl = ds.Tables[1];
                        foreach (DataRowView row in primaryTbl.DefaultView)
                        {
                            // Guid.Parse throws on a malformed value, which ends the pass through
                            // the outer catch.
                            var uniqueId = Guid.Parse(row["UniqueId"].ToString());
                            string expressNo = row["ExpressNo"].ToString();
                            // Rows with no matching PackageCombineRecord are skipped.
                            var record = db.PackageCombineRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                            if (record != null)
                            {
                                // A record that already has a stock-out time throws, which stops
                                // the pass; records saved before it stay saved.
                                if (record.StockOutOn != null) throw new Exception("该单已经出库，请勿重复出库");
                                // This package supplies the target warehouse and delivery address
                                // for every stock-out order of the record.
                                var packages = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo);
                                if (packages == null) throw new Exception("未找到包裹信息");
                                int shippedOrderCount = 0;
                                // Each table 1 row of this record creates its own stock-out order;
                                // a record with two freight types gets two orders.
                                foreach (DataRowView prow in priceTbl.DefaultView)
                                {
                                    Guid rUiqueId = Guid.Parse(prow["uniqueId"].ToString());
                                    if (uniqueId == rUiqueId)
                                    {
                                        string tranType = prow["TransnationalFreightTypes"].ToString();
                                        var stockOut = warehouseService.CreateStockOutOrder(db, record.CustomerCode, record.WarehouseId, packages.TargetWarehouseId, packages.DistrictId, packages.Address, packages.PostalCode, packages.ReceiverName, packages.Mobile, packages.Phone, StockOutTypes.VIP快递);
                                        // The new order is flagged as not assigned.
                                        stockOut.IsAssign = false;
                                        DataTable reStockTbl = ds.Tables[2];
                                        if (reStockTbl.Rows.Count > 0)
                                        {
                                            foreach (DataRowView trow in reStockTbl.DefaultView)
                                            {
                                                Guid tUiqueId = Guid.Parse(trow["UniqueId"].ToString());
                                                string retranType = trow["TransnationalFreightTypes"].ToString();
                                                string serialNo = trow["StockInSerialNo"].ToString();
                                                // A stock-in belongs to this order only when both
                                                // the record id and the freight type match.
                                                if ((tUiqueId == rUiqueId) && (tranType == retranType))
                                                {
                                                    var order = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == serialNo);
                                                    // Missing stock-ins and ones already marked 出库 are
                                                    // skipped.
                                                    if (order != null && order.StockOutStatuId != (byte)StockOutStatuTypes.出库)
                                                    {
                                                        // The stock-in is moved only if its express number
                                                        // has a non-deleted transport package, whose status
                                                        // then changes to 国内出库 along with it.
                                                        var stockTran = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == order.ExpressOrder.ExpressNo && p.DeletionStateCode == 0);
                                                        if (stockTran != null)
                                                        {
                                                            stockTran.ChinaStockOutOn = DateTime.Now;
                                                            stockTran.TransportPackageStatuId = (byte)TransportPackageStatuType.国内出库;

                                                            order.StockOutStatuId = (byte)StockOutStatuTypes.出库;
                                                            order.StockOutOrderId = stockOut.StockOutOrderId;
                                                            order.StockOutOn = DateTime.Now;
                                                            order.StockOutById = MellatecContext.Current.User.UserId;
                                                            order.StockOutByName = MellatecContext.Current.User.NativeName;


                                                            // The temp row is removed when present, so the
                                                            // stock-in drops out of the pending list.
                                                            var temp = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == order.StockInSerialNo);
                                                            if (temp != null)
                                                            {
                                                                db.TempStockInOrders.DeleteObject(temp);
                                                            }
                                                            shippedOrderCount++;
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                                record.IsEnd = true;
                                record.StockOutOn = DateTime.Now;
                                // One save per record; the message counts the stock-ins moved for
                                // it.
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(1, string.Format("当前行数：{0}客户：{1}, 找到 {2} 个转运包裹入库单，系统正在出库...", j, record.CustomerCode, shippedOrderCount));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        #endregion
    }
}
