/*
 * Runs as a scheduled worker that, in batches, forces out transport packages that a stored
 * procedure reports as timed out in one fixed warehouse. Run reads customer rows from that
 * procedure, resolves each customer and its package, works out the target warehouse and combine
 * id, and then calls CreateStockOutOrder repeatedly for the group. Each call re-queries the detail
 * rows and has the storage service create a stock-out order. It then marks each eligible stock-in
 * and its package as out, deletes the stock-in's temporary row, and saves. A failing customer
 * group is reported, and its unsaved changes are discarded before the next row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec.B2B.Orders.Contracts;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Services.Contracts;
using Mellatec.Data;
using Mellatec.Utilities;
using PelbeRex.Wms.Core;
using DeletionStateCodes = Mellatec.Api.DeletionStateCode;
using StockStatuses = Mellatec.Api.Enums.StockOutStatus;
using AsyncWorkerTypes = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// N天自动集包发货
    /// </summary>
    public class AutoCreateStockOutOrderByEveryDay : IAsyncWorker
    {
        /// <summary>
        /// Set at the start of Run and null before the first run, so BackgroundWorker returns null
        /// until Run has been called.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// Defaults of 14:00 to 14:30 every 7200 seconds apply only when no stored setting exists.
        /// </summary>
        public AutoCreateStockOutOrderByEveryDay()
        {
            var fromhour = 14;
            var frommin = 0;
            var fromsec = 0;
            var endhour = 14;
            var endmin = 30;
            var endsec = 0;
            var interal = 7200;
            // The setting is read only here, at construction; after that the window and interval
            // change only through the property setters.
            var set = PublicMethod.GetAsyncWorker((byte)AsyncWorkerTypes.N天集包发货);
            if (set != null)
            {
                fromhour = set.FromHour;
                frommin = set.FromMinute;
                fromsec = set.FromSecond;
                endhour = set.EndHour;
                endmin = set.EndMinute;
                endsec = set.EndSecond;
                interal = set.Interval;
            }

            FromTime = new TimeSpan(fromhour, frommin, fromsec);

            EndTime = new TimeSpan(endhour, endmin, endsec);

            IntevalSecondes = interal;
        }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get
            {
                return "tpStockOut";
            }
        }

        public string Name
        {
            get
            {
               
                return "N天集包发货";
            }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                //需要出库的客户代号列表
                using (Db entity = new Db(Db.Location.Master))
                {
                    IOrderService Iorderservice = Kernel.GetService<IOrderService>();
                    
                    // Only the warehouse in this constant is scanned for timed-out packages.
                    int wareId =  (int)Warehouses.CA美东仓; 
                    SqlParameter[] parameters = new SqlParameter[] {new SqlParameter("@WarehouseId",wareId) };
                    // Only table 0 of the returned set is read.
                    DataSet ds = DB.GetDataSet(DB.DataBase.MasterInGxWmsBase, "dbo.GetTransportPackageTimeOutCodeList", parameters);
                    DataTable dt= ds.Tables[0];

                    _bw.ReportProgress(1, string.Format("总共需要强制出库客户人数：{0} 个", dt.Rows.Count));
                    // index is raised only for rows whose customer exists, so the messages number
                    // customer groups, not table rows.
                    int index = 0;
                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        string code = dr["customercode"].ToString();
                        // Rows with an unknown customer code are skipped without a message.
                        Customer customer = entity.Customers.FirstOrDefault(p => p.CustomerCode == code);
                        if (customer != null)
                        {
                            index++;
                            try
                            {
                                string expressNo = dr["ExpressNo"].ToString();
                                string type = dr["TransnationalFreightTypes"].ToString();
                                TransportPackage pack = entity.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo && p.DeletionStateCode == (byte)DeletionStateCodes.Normal);
                                // This continue sits inside the try, so a missing package moves on
                                // to the next row without a report.
                                if (pack == null)
                                    continue;
                                // A target warehouse of 25 is sent to the CA west warehouse
                                // instead.
                                int targetWareId = pack.TargetWarehouseId;
                                // 修改目的仓
                                if (targetWareId == 25)
                                {
                                    targetWareId = (int)Warehouses.CA美西仓;
                                }
                                // The warehouse passed on comes from the row, while the procedure
                                // was queried only for the constant warehouse above.
                                int wareHouseId = int.Parse(dr["WarehouseId"].ToString());
                                Guid? combineId = null;
                                // An empty CombinedShippingIdentifier leaves combineId null; a
                                // non-empty value that is not a Guid throws and is reported for
                                // this group.
                                if (!string.IsNullOrEmpty(dr["CombinedShippingIdentifier"].ToString()))
                                {
                                    combineId = Guid.Parse(dr["CombinedShippingIdentifier"].ToString());
                                }
                                bool is_combine = true;
                                // Orders are made in batches until a batch returns fewer than 10
                                // rows or nothing is saved, and never more than 99 times for one
                                // package group.
                                for (int i = 1; i < 100; i++)
                                {
                                    if (is_combine == false)
                                        break;
                                    int value = 0;
                                    // Trace: a first pass finds 10 rows and saves, so a second
                                    // pass runs. If that pass finds only stock-ins already out,
                                    // nothing is taken, the order is removed, and the false return
                                    // stops the loop.
                                    if (CreateStockOutOrder(entity, wareHouseId, targetWareId, combineId, customer.CustomerCode, type, pack, out value))
                                    {
                                        // 10 or more rows is taken to mean more may be left; for
                                        // example 10 rows loops again, 7 rows stops.
                                        if (value >= 10)
                                        {
                                            is_combine = true;
                                        }
                                        else
                                        {
                                            is_combine = false;
                                        }

                                        _bw.ReportProgress(1, string.Format("当前行数：{0}客户：{1}找到 {2} 个转运包裹入库单，系统正在出库...", index, code, value));
                                    }
                                    else
                                    {
                                        is_combine = false;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Discarding drops what is still pending in the shared context, so
                                // the next group's save does not write this group's partial
                                // changes; batches already saved for this group stay saved.
                                entity.DiscardChanges();
                                _bw.ReportProgress(50, string.Format("转运包裹出库，这{0}组的客户代号：{1}强制出库失败：{2}", index,code, ex.Message));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
               
            }
        }


 
        /// <summary>
        /// TotalCount holds the number of detail rows found, even when the save writes nothing.
        /// </summary>
        public bool CreateStockOutOrder(ErpEntities db, int wareId,int targetId,Guid? combineId, string code, string type, TransportPackage transportPackage,out int TotalCount)
        {
            // The storage service is resolved on every call, that is, once per batch.
            IStorageService stockService = Kernel.GetService<IStorageService>();
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@WarehouseId",wareId),
                new SqlParameter("@CombineId",combineId),
                new SqlParameter("@CustomerCode",code),
                new SqlParameter("@Type",type)};
            DataTable ds = DB.GetData(DB.DataBase.MasterInGxWmsBase, "dbo.GetTransportPackageTimeOutCodeDetails", parameters);
            TotalCount = ds.Rows.Count;
            // When the procedure returns no rows, false is returned without creating any order.
            if (ds.Rows.Count > 0)
            {
                // The order is made before the rows are checked, and is removed again when
                // no stock-in is taken.
                StockOutOrder order = stockService.CreateStockOutOrder(db, code, wareId, targetId, transportPackage.DistrictId, transportPackage.Address, transportPackage.PostalCode, transportPackage.ReceiverName, transportPackage.Mobile, transportPackage.Phone, StockOutTypes.装箱出库);

                StringBuilder sb = new StringBuilder();
                foreach (DataRowView dr in ds.DefaultView)
                {
                    // Detail rows are matched to stock-ins by serial number; an unknown serial
                    // number is skipped.
                    string stockNo = dr["stockinserialno"].ToString();
                    StockInOrder stockIn = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockNo);
                    // A stock-in already out, or one whose express number has no normal transport
                    // package, is left untouched and not linked to this order.
                    if (stockIn != null && stockIn.StockOutStatuId != (byte)StockStatuses.已出库)
                    {
                        TransportPackage pack = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == stockIn.ExpressOrder.ExpressNo && p.DeletionStateCode == (byte)DeletionStateCodes.Normal);
                        if (pack != null)
                        {
                            pack.ChinaStockOutOn = DateTime.Now;
                            pack.TransportPackageStatuId = (byte)StockStatuses.已出库;
                            // sb only serves to tell whether anything was taken here; its text is
                            // not reported.
                            sb.Append(stockIn.StockInSerialNo + ",");

                            stockIn.StockOutStatuId = (byte)StockStatuses.已出库;
                            // The order id is stored on the stock-in to avoid a join that would
                            // lock the package.
                            stockIn.StockOutOrderId = order.StockOutOrderId;//减少表关联包裹被锁
                            stockIn.StockOutOn = DateTime.Now;
                            stockIn.StockOutById = MellatecContext.Current.User.UserId;
                            stockIn.StockOutByName = MellatecContext.Current.User.NativeName;


                            // The matching temporary stock-in row, if one exists, is deleted in
                            // the same save as the stock-in changes.
                            var temp = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockIn.StockInSerialNo);
                            if (temp != null)
                            {
                                db.TempStockInOrders.DeleteObject(temp);
                            }

                        }
                    }
                }


                // With nothing taken, the order is deleted and that deletion saved at once, and
                // false makes Run stop batching this group even if TotalCount was 10 or more.
                if (sb.Length == 0)
                {
                    db.DeleteObject(order);
                    db.SaveChanges();
                    return false;
                }

                // The same save commits the stock-in, package and temporary-row changes together;
                // true needs it to report at least one written entity.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }
    }
}
