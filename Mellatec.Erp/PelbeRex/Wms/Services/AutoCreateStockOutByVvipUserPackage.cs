/*
 * Runs a scheduled job that turns package-combine records into stock-out orders. The constructor
 * reads the run window and interval from the stored worker setting for this worker type. Run asks
 * a stored procedure for candidate rows and checks each row's combine record, VIP user and
 * transport package. It then calls CreateStockOutOrder, and after that call succeeds it stamps the
 * record's StockOutOn and saves. A failure on one row discards the pending changes, is reported
 * through the BackgroundWorker, and the loop moves on to the next row. When the procedure's first
 * result table has Flag "1", CreateStockOutOrder calls itself again to build a further order for
 * the same record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Mellatec.Data;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api;
using System.Data.SqlClient;
using System.Data;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Wms.Contracts;
using Microsoft.SqlServer.Server;
using Mellatec.Services.Contracts;
using Mellatec.Utilities;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using DeletionStateCodes = Mellatec.Api.DeletionStateCode;
using StockStatuses = Mellatec.Api.Enums.StockOutStatus;
using AsyncWorkerTypes = Mellatec.Api.Enums.AsyncWorkerType;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 自动根据Vip合箱包裹进行出库
    /// </summary>
    public class AutoCreateStockOutByVvipUserPackage : IAsyncWorker
    {
        private BackgroundWorker _bw;
        /// <summary>
        /// The window and interval default to 16:00–16:30 every 3600 seconds. When GetAsyncWorker
        /// returns a setting, all six time parts and the interval come from it instead; for
        /// example, FromHour 9 and EndHour 10 give a 09:00–10:00 window.
        /// </summary>
        public AutoCreateStockOutByVvipUserPackage()
        {
            var fromhour = 16;
            var frommin = 0;
            var fromsec = 0;
            var endhour = 16;
            var endmin = 30;
            var endsec = 0;
            var interal = 3600;

            var set = PublicMethod.GetAsyncWorker((byte)AsyncWorkerTypes.VIP转运自动出库);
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

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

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
                return "VIP包裹出库";
            }
        }

        public void Run(BackgroundWorker bw)
        {
            // The worker is kept in _bw so that CreateStockOutOrder can report progress through
            // the same worker.
            _bw = bw;
            try
            {
                // One context serves every row and is passed into CreateStockOutOrder. Its changes
                // therefore build up across a row until SaveChanges writes them or DiscardChanges
                // drops them in the catch.
                using (ErpEntities db = new ErpEntities())
                {


                    SqlParameter[] parameters = new SqlParameter[] { };
                    // The procedure takes no parameters. Each returned row supplies VipCode,
                    // TransnationalFreightTypes, warehouseid, CustomerCode, uniqueid and
                    // expressno.
                    DataTable dt = DB.GetData(DB.DataBase.MasterInGxWmsBase, "dbo.GetStockOutVipCodeByPackages", parameters);

                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        // The per-row try keeps one bad row from stopping the rest of the loop.
                        try
                        {
                            if (string.IsNullOrEmpty(dr["VipCode"].ToString()))
                            {
                                continue;
                            }
                            string type = dr["TransnationalFreightTypes"].ToString();
                            string vipCode = dr["VipCode"].ToString();
                            // int.Parse throws on a non-numeric warehouseid, and the per-row catch
                            // reports that row.
                            int wareId = int.Parse(dr["warehouseid"].ToString());

                            string customer_Code = dr["CustomerCode"].ToString();
                            //检查是否存在已经生成出库订单

                            Guid recordId = Guid.Parse(dr["uniqueid"].ToString());

                            // A uniqueid with no combine record is skipped without a report. A
                            // record that already has StockOutOn set throws instead, so the row is
                            // reported and no second order is made.
                            var record = db.PackageCombineRecords.FirstOrDefault(p => p.UniqueId == recordId);
                            if (record == null)
                            {
                                continue;
                            }
                            if (record.StockOutOn != null)
                            {
                                throw new Exception("该单已经出库，请勿重复出库");
                            }
                            var customers = db.Customers.FirstOrDefault(p => p.CustomerCode == customer_Code);


                            var vipuser = db.VVipUser2Customers.FirstOrDefault(p => p.VVipCode == vipCode);
                            if (vipuser == null)
                            {
                                throw new Exception("未找到vip客户信息");
                            }

                            string expressno = dr["expressno"].ToString();
                            // Only a package in the Normal deletion state counts. Its district,
                            // address and contact fields become the stock-out order's delivery
                            // details.
                            var transport = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressno && p.DeletionStateCode == (byte)DeletionStateCodes.Normal);
                            if (transport == null)
                                continue;

                            // A false result means no stock-in was linked. In that case StockOutOn
                            // stays null and the record is not marked as out.
                            if (CreateStockOutOrder(db, type, vipCode, vipuser.IsCombine, customers.CustomerCode, wareId, transport, recordId) == false)
                            {_bw.ReportProgress(50, string.Format("VIP转运包裹出库，这一组的VIP代号：{0} 出库失败", dr["VipCode"].ToString()));
                                continue;
                            }

                            // StockOutOn is set only after an order was saved, and the SaveChanges
                            // below writes it.
                            record.StockOutOn = DateTime.Now;

                            db.SaveChanges();

                        }
                        catch (Exception exx)
                        {
                            // Pending changes for the failed row are discarded before the report,
                            // so they are not written by a later row's SaveChanges.
                            db.DiscardChanges();
                            _bw.ReportProgress(50, string.Format("VIP转运包裹出库，这一组的VIP代号：{0} 原因 ：{1}", dr["VipCode"].ToString(), exx.Message));
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The message is wrapped, and the original exception is kept as the inner
                // exception.
                throw new Exception(string.Format("失败原因：{0}", ex.Message), ex);
            }

        }
        /// <summary>
        /// Builds one stock-out order for a combine record and freight type. It links every
        /// matching stock-in that is still free and returns true only when that link was saved. The
        /// procedure's second table lists candidate stock-ins, and the Flag in row 0 of its first
        /// table decides whether another order is built.
        /// </summary>
        private bool CreateStockOutOrder(ErpEntities db, string freight_type, string vipCode, bool is_combine, string customer_code, int ware_id, TransportPackage transportPackage, Guid recordId)
        {
            SqlParameter[] pramas = new SqlParameter[] { new SqlParameter("@RecordId", recordId), new SqlParameter("@FreightType", freight_type) };

            DataSet ds = DB.GetDataSet(DB.DataBase.MasterInGxWmsBase, "dbo.GetStockInOrderListByVip", pramas);
            
            //修改成新的保存出库单方式
            var order = new StockOutOrder();
            // The order id is a random number, while the serial number comes from the
            // StockOutOrders sequence.
            order.StockOutOrderId = RandomHelper.GetRandomNumber();
            order.StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Master);
            order.CustomerCode = customer_code;
            order.WarehouseId = ware_id;
            // Every order starts as 待分拨, targets CA美西仓, and is not boxed, not printed and not
            // assigned.
            order.InStockStatusId = (byte)StockOutStatus.待分拨;
            order.TargetWarehouseId = (int)Warehouses.CA美西仓;
            order.DistrictId = transportPackage.DistrictId;
            order.BoxUpStatuId = (byte)BoxUpStatus.未装箱;
            order.PrintStatusId = (byte)PrintStatus.未打印;
            order.Address = transportPackage.Address;
            order.Postalcode = transportPackage.PostalCode;
            order.ReceiverName = transportPackage.ReceiverName;
            order.Mobile = transportPackage.Mobile;
            order.Phone = transportPackage.Phone;
            order.StockOutTypeId = (byte)StockOutTypes.质检编号出库;
            order.CreatedOn = DateTime.Now;
            // Creator and modifier come from MellatecContext.Current.User, so the worker needs a
            // current user set when it runs.
            order.CreatedById = MellatecContext.Current.User.UserId;
            order.CreatedByName = MellatecContext.Current.User.NativeName;
            order.ModifiedOn = DateTime.Now;
            order.ModifiedById = MellatecContext.Current.User.UserId;
            order.ModifiedByName = MellatecContext.Current.User.NativeName;
            order.DeletionStateCode = (byte)DeletionStateCodes.Normal;
            order.UniqueId = Guid.NewGuid();
            order.VipCode = vipCode;
            order.IsAssign = false;
            order.StockOutModeId = (byte)StockOutMode.正常订单;
            // The order is added before any stock-in is linked, and is removed again when no
            // stock-in is taken.
            db.StockOutOrders.AddObject(order);
             StringBuilder sb = new StringBuilder();
            // A stock-in row is linked only when it passes five checks. Its VipCode and freight
            // type must both equal the arguments, its stock-in must have no StockOutOrderId, a
            // Normal transport package must exist for its express number, and its status must not
            // already be 已出库.
            foreach (DataRowView dr in ds.Tables[1].DefaultView)
            {
                if (!string.IsNullOrEmpty(dr["VipCode"].ToString()))
                {
                    string vipcode = dr["VipCode"].ToString();
                    string type = dr["TransnationalFreightTypes"].ToString();

                    if (vipCode == vipcode && freight_type == type)
                    {
                        string serialNo = dr["StockInserialNo"].ToString();
                        StockInOrder stock = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == serialNo);
                            if (stock.StockOutOrderId == null)
                            {
                                var pack = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == stock.ExpressOrder.ExpressNo && p.DeletionStateCode == (byte)DeletionStateCodes.Normal);
                                if (pack != null)
                                {
                                    // The package is stamped before the status check. A package
                                    // whose stock-in is already 已出库 is still marked out, even
                                    // though its stock-in is not linked.
                                    pack.ChinaStockOutOn = DateTime.Now;
                                    pack.TransportPackageStatuId = (byte)StockStatuses.已出库;

                                    if (stock.StockOutStatuId != (byte)StockStatuses.已出库)
                                    {
                                        // Any temporary stock-in row with the same serial number
                                        // is removed when the stock-in goes out.
                                        var tempStockIn = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == stock.StockInSerialNo);
                                        if (tempStockIn != null)
                                        { db.TempStockInOrders.DeleteObject(tempStockIn); }

                                        stock.StockOutStatuId = (byte)StockStatuses.已出库;
                                        stock.StockOutOrderId = order.StockOutOrderId;
                                        stock.StockOutOn = DateTime.Now;
                                        stock.StockOutById = MellatecContext.Current.User.UserId;
                                        stock.StockOutByName = MellatecContext.Current.User.NativeName;


                                        // The serial numbers collect with a trailing comma each,
                                        // for example "SI01,SI02,". They serve both as the
                                        // progress text and as the test for whether anything was
                                        // linked.
                                        sb.Append(stock.StockInSerialNo + ",");
                                    }
                                }
                            }
                        
                    }
                }
            }

            if (sb.Length == 0)
            {
                // The unused order is removed before saving. Any package stamps set in the loop
                // are still written by this SaveChanges.
                db.DeleteObject(order);
                db.SaveChanges();
                return false;
            }

            bool flag = false;
            // The result is true only when SaveChanges writes at least one row.
            if (db.SaveChanges() > 0)
            { _bw.ReportProgress(50, string.Format("VIP转运包裹出库，这一组的VIP代号：{0},入库单有：{1}", vipCode,sb.ToString()));
                flag = true;
                if (ds.Tables[0].Rows[0]["Flag"].ToString() == "1")
                {
                    // The recursive call queries the procedure again and builds a further order.
                    // This continues until a call links nothing, which deletes its order, or until
                    // Flag is no longer "1". The recursive call's result is ignored.
                    CreateStockOutOrder(db, freight_type, vipCode, is_combine, customer_code, ware_id, transportPackage, recordId);
                }
            }
            return flag;
        }
    }
}
