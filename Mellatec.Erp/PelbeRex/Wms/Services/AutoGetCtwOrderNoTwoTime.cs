/*
 * Declares a worker with FromTime, EndTime and IntevalSecondes fixed at 13:00, 19:00 and 18000
 * seconds, whose Run only keeps the BackgroundWorker it receives.
 */
using PelbeRex.Wms.Core;
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using Newtonsoft.Json.Linq;

namespace PelbeRex.Wms.Services
{
    public class AutoGetCtwOrderNoTwoTime : IAsyncWorker
    {
        /// <summary>
        /// Null until Run stores the worker passed to it; BackgroundWorker returns this field.
        /// </summary>
        BackgroundWorker _bw;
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
            get { return "国际订单号发货和签收时间"; }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(19, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(13, 0, 0); }
        }

        public int IntevalSecondes
        {
            get
            {
                return 5 * 60 * 60;
            }
        }
    }

}
