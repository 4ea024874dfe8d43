/*
 * Runs as a scheduled job that confirms receipt of container loads and ties their packages to a
 * new abroad receive record. Run stores the BackgroundWorker it is given, loads unfinished
 * container-receipt tasks from the last day, and handles them one at a time on a single data
 * context. For each task it looks up the container record, builds one receive record from its
 * receiver data, then walks the container's check links down to its top-level packages and adds or
 * attaches package-to-receipt link rows. All of a task's changes, including its FinishTime, go to
 * the database in one SaveChanges at the end of that task, so one failing task does not stop the
 * rest. The time and interval properties give the daily window and spacing for whatever schedules
 * the worker.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Web;
using Pelberex.Shop.Data.SqlClient;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using TranationalFreightType = Mellatec.Api.Enums.TransnationalFreightTypeEnum;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// Implements IAsyncWorker: the caller hands a BackgroundWorker to Run and reads the window,
    /// interval and name properties from this instance.
    /// </summary>
    public class SystemAsyncBySignCarCabinetPrcessingWorker : IAsyncWorker
    {
        /// <summary>
        /// Set only by Run and used for every progress message, so it is null until Run has been
        /// called once.
        /// </summary>
        private  BackgroundWorker _bw;

        /// <summary>
        /// Returns whatever Run last stored, or null before the first run.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "柜号确认签收"; }
        }

        /// <summary>
        /// Requires a non-null worker that allows progress reports, since ReportProgress is called
        /// right after the tasks are loaded; a BackgroundWorker with WorkerReportsProgress off
        /// throws InvalidOperationException there, which the outer catch wraps and rethrows.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
           
            // Stored before anything else so that progress can be reported from any step below.
            _bw = bw;
            // Covers context creation and the task query; errors inside a single task are caught
            // further in and never reach this handler.
            try
            {
                // One context serves every task in the list, so each SaveChanges commits whatever
                // is pending in it at that moment.
                using (var db = new ErpEntities())
                {
                    //获取一天的最新时间
                    var limteDate = DateTime
                        .Now
                        .AddDays(-1);

                    //查找状态为被准备单需要处理的数据
                    var asyncLinqs = db
                       .AsyncProcessingRecords
                       .Where(p => !p.FinishTime.HasValue && p.CreatedOn >= limteDate && p.AsyncTypeId == (short) AsyncTypeEnum.绑定柜号签收)
                       .OrderBy(p => p.CreatedOn)
                       .ToList();

                    // Only unfinished tasks of this type created within the last 24 hours are
                    // loaded, oldest first. Older unfinished tasks are never picked up again by
                    // this worker.
                    _bw.ReportProgress(1, string.Format("找到 {0} 个异步处理的程序...", asyncLinqs.Count()));

                    //检查需要处理的程序
                    if (asyncLinqs.Count() > 0)
                    {
                        // Walks the list loaded once above; tasks created during the run wait for
                        // the next run.
                        for (int i = 0; i < asyncLinqs.Count(); i++)
                        {
                            // Percent is measured before this item, so it runs from 0 up to just
                            // under 100. For example, with 4 tasks it gives 0, 25, 50, 75.
                            var percentComplete = (int)((double)i * 100 / asyncLinqs.Count());
                            var record = asyncLinqs[i];
                            if (record.FinishTime.HasValue)
                            {
                                continue;
                            }
                            try
                            {
                                     if (record.AsyncTypeId ==  (short) AsyncTypeEnum.绑定柜号签收)
                                    {
                                        // Everything a task does happens inside this try, so a
                                        // failure in one task is reported with its BussinessId and
                                        // the loop moves on to the next task.
                                        try
                                        {
                                            // A task whose container record is missing is closed
                                            // with a remark rather than left pending, so it is not
                                            // picked up again on the next run.
                                            var checkCarCabitnet = db.StockOutCarRecords.FirstOrDefault(p => p.RecordId == record.BussinessId);
                                            if (checkCarCabitnet == null)
                                            {
                                                record.FinishTime = DateTime.Now;
                                                record.Remark = "未找到柜号记录";
                                                // Saved at once, because the continue below skips
                                                // the save at the end of the task.
                                                db.SaveChanges();
                                                continue;
                                            }


                                            //1.创建签收记录
                                           var sign = new AbroadReceiveRecord() {
                                               RecordId = Guid.NewGuid(),
                                                WarehouseId = checkCarCabitnet.TargetWarehouseId.HasValue? checkCarCabitnet.TargetWarehouseId.Value:6,//如果没有目的仓库,则使用默认仓库
                                               CreatedById = checkCarCabitnet.AbroadReceiveById.Value,
                                                CreatedByName =checkCarCabitnet.AbroadReceiveByName,
                                                CreatedOn = DateTime.Now,
                                                ReceivedOn = checkCarCabitnet.AbroadReceiveOn.Value,
                                                ModifiedById =checkCarCabitnet.AbroadReceiveById.Value,
                                                ModifiedByName = checkCarCabitnet.AbroadReceiveByName,
                                                ModifiedOn = DateTime.Now,
                                                DeletionStateCode = 0,
                                                AbroadCompanyId =15,
                                                FreightTypeId = (byte)TranationalFreightType.AT
                                            };
                                            // The initializer above reads AbroadReceiveById and
                                            // AbroadReceiveOn with .Value, so a container with no
                                            // receiver or receive time throws
                                            // InvalidOperationException before this add; the catch
                                            // reports it and the task stays unfinished. The
                                            // receive record is only tracked here and is written
                                            // together with its links by the SaveChanges at the
                                            // end of the task.
                                            db.AbroadReceiveRecords.AddObject(sign);

                                            //绑定关系插入
                                            
                                           var chcars =  db.StockOutCheck2CarRecords.Where(p => p.CardRecordId ==checkCarCabitnet.RecordId).ToList();

                                           // A container can hold several checks; each check link
                                           // leads to its own top-level packages, and child
                                           // packages are reached only through their parent below.
                                           foreach (var chcar in chcars)
                                           {
                                               //只处理主包
                                               var collects = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == chcar.CheckUniqueId && p.DeletionStateCode == 0 && !p.ParentId.HasValue).ToList();
                                               // Each package here is non-deleted and has no
                                               // parent.
                                               foreach (var collect in collects)
                                               {
                                                   //子包不能单独处理
                                                   if (collect.ParentId.HasValue)
                                                   {
                                                       var parentBox = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collect.ParentId);
                                                       if (parentBox ==null)
                                                       {
                                                           throw new Exception("该子包未找到主包信息，请联系IT处理");
                                                       }

                                                       throw new Exception("子包不能单独确认，请使用主包，主包号："+ parentBox.CollectSerialNo);
                                                   }

                                                   //菜鸟 直邮 特惠的可以创建签收
                                                   if (collect.TranationalFreightTypeId == (byte) TranationalFreightType.菜鸟 ||
                                                       collect.TranationalFreightTypeId == (byte) TranationalFreightType.直邮 ||
                                                       collect.TranationalFreightTypeId == (byte)TranationalFreightType.特惠)
                                                   {
                                                       //同一个包的出库单的目的仓库如果不一致，那么就按不同的签收单去创建
                                                       //如果包里面仓库都是一样的，那么创建一个签收单 ，如果包里面的是目的仓库，那么都创建签收记录，并且都创建签收记录
                                                       var waids = (from a in db.StockOutCollectBoxes
                                                           join b in db.StockOutBoxes
                                                               on a.UniqueId equals b.CollectUniqueId
                                                           select new { a, b })
                                                           .Where(p => !p.b.TargetWarehouseId.HasValue &&( p.a.UniqueId == collect.UniqueId ||
                                                                                                           p.a.ParentId == collect.UniqueId))
                                                           .Select(p => p.b.WarehouseId)
                                                           .Distinct()
                                                           .ToList();
                                                       //创建签收
                                                       if (waids.Count() > 0)
                                                       {
                                                           // One link row per source warehouse, all pointing at
                                                           // the same receive record. For example, if package A
                                                           // has boxes in warehouses 3 and 5 and its child B
                                                           // has boxes in 5, the list is {3, 5} and A gets two
                                                           // rows, with TargetWarehouseId 3 and 5. If every box
                                                           // already has a target warehouse, the list is empty
                                                           // and the package gets no row.
                                                           foreach (var waId in waids)
                                                           {
//创建转运签收记录到转运签收明细明细关系
                                                               var col2Re = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p=>p.CollectUniqueId ==collect.UniqueId && p.TargetWarehouseId ==waId);
                                                               // For these freight types the lookup is keyed on
                                                               // package and warehouse together, so a package split
                                                               // across warehouses can hold one row per warehouse.
                                                               if (col2Re !=null)
                                                               {
                                                                   // An existing link keeps its receipt if it already
                                                                   // has one; only an unlinked row is attached to this
                                                                   // receipt, so reruns do not move packages between
                                                                   // receipts.
                                                                   if (! col2Re.RecordId.HasValue)
                                                                   {
                                                                       col2Re.RecordId = sign.RecordId;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   // The boxes of this package and of its child packages are
                                                                   // summed, as the warehouse list above takes them.
                                                                   var boxs = db.StockOutBoxes.Where(p => p.WarehouseId == waId && (p.CollectUniqueId == collect.UniqueId || db.StockOutCollectBoxes.Any(c => c.UniqueId == p.CollectUniqueId && c.ParentId == collect.UniqueId)) && !p.TargetWarehouseId.HasValue).ToList();
                                                                   //计算重量体积
                                                                   var addWe = boxs.Sum(p =>p.AbroadBoxWeight.HasValue ? p.AbroadBoxWeight.Value : 0);
                                                                   // Missing weights or volumes count as zero. For
                                                                   // example, box weights 2.5, none and 4 give 6.5; the
                                                                   // totals cover only boxes in this warehouse.
                                                                   var v = boxs.Sum(p => p.AbroadBoxVolume.HasValue ? p.AbroadBoxVolume.Value : 0);

                                                                   // TargetWarehouseId takes the boxes' own
                                                                   // WarehouseId, matching the warehouse list built
                                                                   // above.
                                                                   var colRe = new StockOutCollect2ReceiveRecords()
                                                                   {
                                                                       UniqueId = Guid.NewGuid(),
                                                                       CollectUniqueId = collect.UniqueId,
                                                                       CTWOrderNo = collect.CTWOrderNo,
                                                                       RecordId = sign.RecordId,
                                                                       Weight = addWe,
                                                                       Voulme = v,
                                                                       TargetWarehouseId = waId
                                                                   };
                                                                   // Added to the context only; it is written with the
                                                                   // receive record at the end of the task.
                                                                   db.StockOutCollect2ReceiveRecords.AddObject(colRe);
                                                               }
                                                               
                                                           }


                                                       }
                                                   }
                                                   else
                                                   {
                                                       // For the other freight types the lookup is keyed on
                                                       // the package alone, so at most one row per package
                                                       // is used and the first match wins.
                                                       var col2Re = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId );
                                                       if (col2Re != null)
                                                       {
                                                           if (! col2Re.RecordId.HasValue)
                                                           {
                                                               col2Re.RecordId = sign.RecordId;
                                                           }
                                                       }
                                                       else
                                                       {

                                                           // Weight and volume come from the package's own
                                                           // totals, with a missing value taken as zero, not
                                                           // from its boxes.
                                                           var colRe = new StockOutCollect2ReceiveRecords()
                                                           {
                                                               UniqueId = Guid.NewGuid(),
                                                               CollectUniqueId = collect.UniqueId,
                                                               CTWOrderNo = collect.CTWOrderNo,
                                                               RecordId = sign.RecordId,
                                                               Weight = collect.TotalWeight?? 0,
                                                               Voulme = collect.TotalVolume ?? 0,
                                                               TargetWarehouseId = collect.TargetWarehouseId
                                                           };
                                                           db.StockOutCollect2ReceiveRecords.AddObject(colRe);
                                                       }

                                                       // Non-deleted child packages get their own link rows
                                                       // to the same receive record here, whereas the
                                                       // freight types above fold child boxes into the
                                                       // parent's rows.
                                                       var otherCollects = db
                                                           .StockOutCollectBoxes
                                                           .Where(p => p.ParentId == collect.UniqueId && p.DeletionStateCode == 0)
                                                           .ToList();

                                                       if (otherCollects.Count() > 0)
                                                       {
                                                           // Each child follows the parent's rule: an existing
                                                           // row is attached only if it has no receipt yet,
                                                           // otherwise a new row is built from the child's own
                                                           // totals.
                                                           foreach (var otherco in otherCollects)
                                                           {
                                                               // Keyed on the child package alone, as for its
                                                               // parent.
                                                               var otherCol2Re = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == otherco.UniqueId);
                                                               if (otherCol2Re != null)
                                                               {
                                                                   if (! otherCol2Re.RecordId.HasValue)
                                                                   {
                                                                       otherCol2Re.RecordId = sign.RecordId;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   var colRe = new StockOutCollect2ReceiveRecords()
                                                                   {
                                                                       UniqueId = Guid.NewGuid(),
                                                                       CollectUniqueId = otherco.UniqueId,
                                                                       CTWOrderNo = otherco.CTWOrderNo,
                                                                       RecordId = sign.RecordId,
                                                                       Weight = otherco.TotalWeight?? 0,
                                                                       Voulme =  otherco.TotalVolume?? 0,
                                                                       TargetWarehouseId = otherco.TargetWarehouseId
                                                                   };
                                                                   db.StockOutCollect2ReceiveRecords.AddObject(colRe);
                                                               }
                                                           }
                                                       }

                                                   }
                                               }
                                           
                                           }

                                            //3.修改同步状态
                                       
                                            record.FinishTime =DateTime.Now;
                                            

                                            // Progress is only reported when at least one row was
                                            // written; a save with no changes stays silent.
                                            if (db.SaveChanges() > 0)
                                            {
                                                // percentComplete was taken before this task, so the
                                                // first task reports 0.
                                                _bw.ReportProgress(percentComplete,
                                                    string.Format(" 柜号确认成功：{0}",
                                                        checkCarCabitnet.ExpressNo));

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // FinishTime is set only after every link is built, so
                                            // a task that fails before it is saved is still
                                            // unfinished in the database and is loaded again on a
                                            // later run while it is within the one-day window.
                                            db.DiscardChanges();
                                            _bw.ReportProgress(percentComplete,
                                                string.Format(
                                                    "BussinessId:{0},柜号确认签收异常：{1}",
                                                     record.BussinessId,
                                                    ex.Message));
                                            continue;
                                        }
                                    }
                                
                               
                            }
                            catch (Exception ex2)
                            {
                                // The inner try covers the whole task body, so this is reached
                                // only when the inner handler itself throws.
                                _bw.ReportProgress(percentComplete,
                                    string.Format("业务异步处理失败：{0}，失败原因{1} ", record.BussinessId,
                                        ex2.Message));
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception so the stack trace of a
                // setup or query failure is not lost.
                throw new Exception(string.Format("失败原因：{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// The working window runs from 08:00 to 04:00, which crosses midnight; whatever schedules
        /// the worker has to treat an end time earlier than the start as the next day.
        /// </summary>
        public TimeSpan EndTime {
            // Four in the morning, earlier than FromTime, so the window ends on the next day.
            get { return new TimeSpan(4, 0, 0); }
        }

        /// <summary>
        /// Eight in the morning; IntevalSecondes below gives 300 seconds, that is five minutes, as
        /// the spacing between runs.
        /// </summary>
        public TimeSpan FromTime { get { return new TimeSpan(8, 0, 0); } }
        /// <summary>
        /// 间隔
        /// </summary>
        public int IntevalSecondes { get { return 300; } }
    }
}
