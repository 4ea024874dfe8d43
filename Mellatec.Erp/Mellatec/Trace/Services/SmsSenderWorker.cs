/*
 * Sends pending SMS rows from the database, with at most five sends running at once. Run loads
 * unsent SmsLoggings rows from the last two hours. It marks rows older than three minutes as timed
 * out through SmsProxy.UpdateLogging. It passes each other row to SmsProxy.SendSms on a
 * thread-pool task, gated by a semaphore shared across calls. Progress goes from 10 at load to
 * between 20 and 90 as sends finish, and Run blocks until every queued task ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mellatec.Trace.ServerSide;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Email.Services.Sms;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Trace.Services
{
using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Linq;
    using System.Diagnostics;
    using System.Threading.Tasks;
    using System.Data.Common;
    using Mellatec.Data.SqlClient;
    using Mellatec.Data.SaleService.SqlClient;
    public class SmsSenderWorker:IAsyncWorker
    {
        private BackgroundWorker _bw;
        /// <summary>
        /// Each send takes one slot before its task is queued and returns it in finally, so a send
        /// that throws still frees its slot.
        /// </summary>
        private readonly SemaphoreSlim _semaphore;
        private MsmqEmailSender _listener;
        private DateTime? sysHour = null;  // 系统时间

        private readonly int _maxConcurrentTasks = 5; // 最大并发任务数
        public SmsSenderWorker()
        {
            _semaphore = new SemaphoreSlim(_maxConcurrentTasks); // 初始化信号量

        }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description { get; }

        public TimeSpan EndTime => new(23, 59, 59);

        public TimeSpan FromTime => new(0, 1, 0);

        public string GroupName => "tpSysRedis";

        public int IntevalSecondes => 1;
      
        public string Name => "短信发送";

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
 
            using var db = new ErpEntities();

             // Rows created more than two hours before local now are never loaded, so they are
             // neither sent nor marked as timed out.
             var limteTime = DateTime.Now.AddHours(-2);

            var newItem = db.SmsLoggings.Where(p => p.SendOn == null&&p.CreatedOn >=limteTime  ).ToList();


            _bw.ReportProgress(10, $"从里找到 {newItem.Count} 条等待发送的短信");

            if (newItem.Count == 0)
                return;

            // 创建任务列表
            var tasks = new List<Task>();

            // 控制进度
            var progressLock = new object();
            var totalCount = newItem.Count;
            var processedCount = 0;

            // The loop blocks on the semaphore before queuing each task, so when five sends are
            // running the next row waits for one to finish.
            foreach (var sms in newItem)
            {
                // Age is taken from UTC plus seven hours; a row created four minutes earlier on
                // that clock gives 4 > 3 and is marked, not sent.
                if ((DateTime.UtcNow.AddHours(7) - sms.CreatedOn).TotalMinutes > 3)//3分钟有效期

                {
                    SmsProxy.UpdateLogging(sms.ID, "Timeout expiration");
                    continue;
                }

                // 控制并发

                _semaphore.WaitAsync().GetAwaiter().GetResult();

                // 启动异步发送任务
                tasks.Add(Task.Run(async () =>
                {
                    try
                    {

                        _bw.ReportProgress(20, $"准备发送短信。电话：{sms.Number},信息：{sms.Message}");
                        var success = SmsProxy.SendSms(_bw, 50, sms);
                        lock (progressLock) // 加锁避免并发修改 processedCount
                        {
                            // Maps finished sends into 20..90; with totalCount 4, the second
                            // finished send gives 20 + 0.5 * 70 = 55. Timed-out rows count in
                            // totalCount but never raise processedCount, so the last value can
                            // stay below 90.
                            var progress = (int)(20 + ((double)(++processedCount) / totalCount) * 70);
                            if (success)
                            {
                                _bw.ReportProgress(progress, $"消息发送成功。完成第 {processedCount}/{totalCount} 条消息，电话：{sms.Number}");
                            }
                            else
                            {
                               _bw.ReportProgress(progress, $"消息发送失败。电话：{sms.Number}");
                                ServerSide.Instance.Info("短信发送失败。电话:" + sms.Number+ ",内容:"+ sms.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A thrown exception reports a fixed 50 and skips processedCount.
                        _bw.ReportProgress(50, $"消息发送异常：{ex.Message}");

                        ServerSide.Instance.Info("短信发送异常。电话:" + sms.Number + ",内容:" + sms.Message+",错误:"+ex.Message);


                    }
                    finally
                    {
                        _semaphore.Release(); // 释放信号量
                    }
                }));
            }

            // 等待所有任务完成
            Task.WhenAll(tasks).Wait();
            
        }
    }
}
