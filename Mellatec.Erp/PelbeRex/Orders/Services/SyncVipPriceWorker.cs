/*
 * Every member of this IAsyncWorker throws NotImplementedException. Reading BackgroundWorker,
 * Name, Description, GroupName, IntevalSecondes, FromTime or EndTime raises that exception instead
 * of returning a value, and so does calling Run.
 */
using System;
using System.ComponentModel;
using Mellatec.Server.Services.Contracts;


namespace PelbeRex.Orders.Services
{
    public class SyncVipPriceWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { throw new NotImplementedException(); }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public int IntevalSecondes
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan FromTime
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan EndTime
        {
            get { throw new NotImplementedException(); }
        }

        public void Run(BackgroundWorker bw)
        {
            throw new NotImplementedException();
        }
    }
}
