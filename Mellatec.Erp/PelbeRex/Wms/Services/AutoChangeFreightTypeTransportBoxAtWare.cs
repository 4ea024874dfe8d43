/*
 * Describes a scheduled background worker through its IAsyncWorker properties: a fixed daily
 * window from 15:00 to 15:30, a 900-second interval, the group name "tpBoxAtWare" and a display
 * name. BackgroundWorker returns the _bw field unchanged, and no code here sets it.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Wms.Services
{
    public partial class AutoChangeFreightTypeTransportBoxAtWare : IAsyncWorker
    {
        private BackgroundWorker _bw;
        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan EndTime
        {
            get
            {
                // With FromTime at 15:00, this 15:30 end time gives a thirty-minute window.
                return new TimeSpan(15, 30, 0);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(15, 0, 0);
            }
        }

        public string GroupName
        {
            get
            {
                return "tpBoxAtWare";
            }
        }

        public int IntevalSecondes
        {
            get
            {
                // The interval is in seconds, so 900 is fifteen minutes.
                return 900;
            }
        }

        public string Name
        {
            get
            {
                return "空运箱子调整陆运";
            }
        }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }
    }
}
