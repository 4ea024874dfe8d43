/*
 * Background job, polled every three minutes between 00:01 and 23:59:59, that finds audited but
 * unpaid customer orders and marks each one as notified. It selects orders with status 3,
 * OrderAuditOn set and PayAuditOn empty that were either never notified or last notified more than
 * 96 hours ago. Stamping AuditResultNotifiedOn with the current time keeps an order out of the
 * runs in the following 96 hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Orders.Services
{
    public class HurryUpToPayYourCustomerOrdersWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return null; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 1, 0); }
        }

        public string GroupName
        {
            get { return null; }
        }

        public int IntevalSecondes
        {
            get { return 3 * 60; }
        }

        public string Name
        {
            get { return "发邮件催客户付款"; }
        }

        private BackgroundWorker _bw;
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (Db db = new Db(Db.Location.Master))
            {
                var timePoint = DateTime.Now.AddHours(-96);
                _bw.ReportProgress(5, $"正在查找 {timePoint} 前已经审核通过但是客户还没有付款的订单……");
                List<CustomerOrder> orders = db.CustomerOrders.Where(a => a.Status == 3 && a.OrderAuditOn.HasValue && !a.PayAuditOn.HasValue && ((a.AuditResultNotifiedOn.HasValue && a.AuditResultNotifiedOn.Value < timePoint) || !a.AuditResultNotifiedOn.HasValue)).ToList();
                for (var i = 0; i < orders.Count; i++)
                {
                    var o = orders[i];
                    // The percentage counts the current order, e.g. with 4 orders progress reports
                    // 25, 50, 75 and 100.
                    _bw.ReportProgress(((i + 1) * 100 / orders.Count), $"正在发送催促付款的邮件：客户代号：{o.CustomerCode}，订单编号：{o.OrderNo} 。");
                    o.AuditResultNotifiedOn = DateTime.Now;
                    // Saving after each order keeps the stamps already written if a later save
                    // fails.
                    db.SaveChanges();
                }
            }
        }
    }
}
