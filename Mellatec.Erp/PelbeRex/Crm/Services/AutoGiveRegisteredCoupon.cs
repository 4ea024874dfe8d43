/*
 * A background job: when run, it opens an ErpEntities context and builds a query for customers
 * created within a fixed one-month window. Its scheduling properties give a 23:00 start, an 08:00
 * end and a 300-second interval.
 */
using Mellatec.Server;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using System.ComponentModel;
using System;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using System.Data.SqlClient;
using System.Data;
using System.Linq;


namespace PelbeRex.Crm.Services
{
    public class AutoGiveRegisteredCoupon : IAsyncWorker
    {
        private BackgroundWorker _bw;
        public System.ComponentModel.BackgroundWorker BackgroundWorker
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
            get { return "活动送优惠卷(仅限注册)"; }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            // The worker passed in is kept so that the BackgroundWorker property returns it.
            _bw = bw;

            using (ErpEntities db = new ErpEntities())
            {
                DateTime startDate = DateTime.Parse("2015-08-01 00:00:00");
                DateTime endDate = DateTime.Parse("2015-08-31 23:59:59");

                // The lower bound is exclusive and the upper bound inclusive, so a customer
                // created exactly at startDate is left out and one created at endDate is included.
                var customerList = db.Customers.Where(c => c.CreatedOn > startDate && c.CreatedOn <= endDate);
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(23, 0, 0); }
        }

        public int IntevalSecondes
        {
            // 300 seconds is five minutes.
            get { return 300; }
        }
    }
}
