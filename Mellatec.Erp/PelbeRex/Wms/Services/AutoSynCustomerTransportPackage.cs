/*
 * Links transport packages to matching express orders and stamps both as synced, as a background
 * job. Run loads eligible packages into one context: not deleted, not yet synced, created on or
 * after a cutoff, status 1. For each package it looks up an undeleted express order with the same
 * express number and warehouse, updates both records, and saves per package. Progress goes through
 * the BackgroundWorker passed to Run. A failing package is reported and skipped, and the loop
 * continues.
 */
using Mellatec.Cache.Service;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Messages;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using PelbeRex.Data.Finance.SqlClient;
using Pelberex.Shop.Data.SqlClient;
using PelbeRex.Wms.Core;
using System.ComponentModel;
using System.Security.Policy;

using System.Security.Cryptography;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Mellatec.Api;
using Mellatec.Configuration;

using Mellatec.Data.Passport.SqlClient;


namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 自动同步转运包裹与港行物流订单关联数据
    /// </summary>
    public class AutoSynCustomerTransportPackage : IAsyncWorker
    {

        /// <summary>
        /// Assigned only by Run, so the BackgroundWorker property returns null before the first
        /// Run.
        /// </summary>
        private BackgroundWorker _bw;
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
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "同步转运包裹信息"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (var ctx = new ErpEntities())
                {
                    //限制时间; 3月1日以前的不再同步
                    var limiteDate = DateTime.Parse("2018-03-01");

                    // ToList materializes the batch so the loop can index it while the same
                    // context runs the per-package order queries.
                    var packages = ctx.TransportPackages.Where(a => a.DeletionStateCode == 0 && !a.SynCustomerOn.HasValue && a.CreatedOn >= limiteDate && a.TransportPackageStatuId == 1).ToList();

                    _bw.ReportProgress(1, string.Format("找到 {0} 个转运包裹...", packages.Count()));
                    if (packages.Count() > 0)
                    {

                        // Packages stay tracked by one context; a failed package's unsaved edits
                        // are discarded, so the next package's save does not retry them.
                        for (var i = 0; i < packages.Count(); i++)
                        {
                            // Integer percentage for progress reports, e.g. i = 3 of 8 packages
                            // gives 300 / 8 = 37; it stays below 100.
                            var bfb = i * 100 / packages.Count();
                            var package = packages[i];
                            try
                            {
                                if (package.SynCustomerOn.HasValue)
                                    continue;


                                //物流订单
                                var gw = ctx.ExpressOrders.FirstOrDefault(p => p.ExpressNo == package.ExpressNo && p.WarehouseId == package.WarehouseId && p.DeletionStateCode == 0);
                                // With no matching order the package is left unchanged and stays
                                // eligible for the next run.
                                if (gw != null)
                                {
                                    //已经同步,则跳过
                                    if (gw.OwnerStatuId == 1)
                                        continue;
                                    // When an order already has OwnerStatuId 1, the continue above
                                    // skips the package without stamping it. Such packages are
                                    // therefore queried again on every run.
                                    gw.OwnerStatuId = 1;

                                    if (gw.PackageSourceId != 70)//直接同步来的运单已设置为：集合单，不能再次修改
                                        gw.PackageSourceId = 70;


                                    // An existing customer code on the order is kept; only an
                                    // empty one is filled from the package.
                                    if (string.IsNullOrEmpty(gw.CustomerCode))
                                        gw.CustomerCode = package.CustomerCode;

                                    //标记转运包裹已同步
                                    package.SynCustomerOn = DateTime.Now;
                                    package.TransportPackageStatuId = 5;

                                    // The package's own values win; the order only fills missing
                                    // company and sign-in values.
                                    if (!package.ExpressCompanyId.HasValue)
                                        package.ExpressCompanyId = gw.ExpressCompanyId;

                                    if (!package.ChinaSignInOn.HasValue)
                                        package.ChinaSignInOn = gw.SignInOn;

                                    //保存
                                    if (ctx.SaveChanges() > 0)
                                    {
                                        // Reported only when SaveChanges wrote at least one row.
                                        _bw.ReportProgress(bfb, string.Format("转运包裹同步，物流订单号：{0}，同步信息。", package.ExpressNo));
                                    }
                                }


                            }
                            catch (Exception ex)
                            {
                                ctx.DiscardChanges();
                                _bw.ReportProgress(bfb, string.Format("转运包裹同步，物流订单号：{0}，失败原因{1} ", package.ExpressNo, ex.Message));
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer failures, such as the query or context creation, are rethrown with a
                // message prefix and the original as inner exception.
                throw new Exception(string.Format("失败原因：{0}", ex.Message), ex);
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(18, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(9, 0, 0); }
        }

        /// <summary>
        /// Together with FromTime and EndTime this gives a run every 3600 seconds (one hour)
        /// between 9:00 and 18:00.
        /// </summary>
        public int IntevalSecondes
        {
            get { return 3600; }
        }
    }

}
