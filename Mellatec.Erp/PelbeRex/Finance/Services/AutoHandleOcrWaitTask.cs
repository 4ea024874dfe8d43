/*
 * Takes at most one OcrWaitData entry per run from the central cache list "OcrWaitTask" and looks
 * up the balance audit whose UniqueId equals its BusinessId. If no audit matches, it throws, and
 * the catch around the whole body swallows the exception, as it does for any other failure. The
 * schedule properties run it every 10 seconds from 06:00 to the end of the day, in group
 * "tpSysRedis".
 */
using Mellatec.Server.Services.Contracts;
using System;
using System.Dynamic;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.ComponentModel;
using Mellatec.Data;
using Aliyun.OSS;
using System.Security.Cryptography;
using System.Net.Mail;
using PelbeRex.Finance.Core;
using Newtonsoft.Json;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain.Finance;
using static System.Net.Mime.MediaTypeNames;//Application类

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// ocr解析
    /// </summary>
    public class AutoHandleOcrWaitTask : IAsyncWorker
    {
        public string Description
        {
            get { throw new NotImplementedException(); }
        }
        public TimeSpan EndTime
        {
            get { return new TimeSpan(24, 0, 0); }
        }
        public TimeSpan FromTime
        {
            get { return new TimeSpan(6, 0, 0); }
        }
        public string GroupName
        {
            get { return "tpSysRedis"; }
        }
        public int IntevalSecondes
        {
            get { return 10; }
        }
        public string Name
        {
            get { return "ocr图片解析"; }
        }
        /// <summary>
        /// Set on each Run so that the BackgroundWorker property returns the current worker.
        /// </summary>
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }
        public void Run(BackgroundWorker bw)
        {
            // Every exception, including the one thrown for a missing audit, ends here with
            // nothing reported.
            try
            {
                _bw = bw;
                var cache = Mellatec.Kernel.GetService<ICenterCacheService>();
                // A null result means nothing is queued, and the run ends without opening a
                // database context.
                var waitData = cache.LPop<OcrWaitData>("OcrWaitTask");
                if (waitData != null)
                {
                    using (ErpEntities erp = new ErpEntities())
                    {
                        var model = erp.BalanceAduits.FirstOrDefault(p => p.UniqueId == waitData.BusinessId);
                        if (model == null) { throw new Exception("找不到审核记录" + waitData.BusinessId); }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
